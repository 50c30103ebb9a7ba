/*
 * Headless Avalonia tests that drive the DownKyi dialogs through the dialog service, the way the
 * app hosts them. Open registers three dialogs, shows the named one over a fresh owner window and
 * returns the window together with a getter for the result the service's callback receives. One
 * test presses each dialog's buttons and checks the result. One converts markdown to inlines. Two
 * run the upgrading dialog against a local HTTP server, and for the restart step a fake xdg-open
 * is put on PATH. The assembly attribute runs every AvaloniaFact on DialogTestApp's headless
 * platform.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Input;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Documents;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.LogicalTree;
using Avalonia.Markup.Xaml.Styling;
using Avalonia.Threading;
using DownKyi.Converter;
using DownKyi.PrismExtension.Dialog;
using DownKyi.ViewModels.Dialogs;
using DownKyi.Views.Dialogs;
using Prism.Services.Dialogs;
using Xunit;

[assembly: AvaloniaTestApplication(typeof(Tests.DialogTestApp))]

namespace Tests;

public class DialogTestApp : Application
{
    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<DialogTestApp>().UseHeadless(new AvaloniaHeadlessPlatformOptions());

    public override void Initialize()
    {
        // Merging the DownKyi dialog theme into the application resources is what lets
        // Application.Current.FindResource in the button test resolve the button texts.
        Resources.MergedDictionaries.Add(new ResourceInclude(new Uri("avares://Tests/"))
        {
            Source = new Uri("avares://DownKyi/Themes/Dialogs.axaml")
        });
    }
}

public class DialogTests
{
    /// <summary>
    /// Opens the named dialog the way a host does; the returned function gives the result that
    /// the service handed back, or null while the dialog is open.
    /// </summary>
    static (DialogWindow Window, Func<IDialogResult> Result) Open(string name, DialogParameters parameters)
    {
        // The factory lambda assigns window, so it stays null until ShowDialog calls the factory.
        DialogWindow window = null;
        IDialogResult result = null;
        var service = new DialogService(() => window = new DialogWindow());
        service.RegisterDialog<NewVersionAvailableDialog, NewVersionAvailableDialogViewModel>();
        service.RegisterDialog<ViewAlreadyDownloadedDialog, ViewAlreadyDownloadedDialogViewModel>();
        service.RegisterDialog<ViewUpgradingDialog, ViewUpgradingDialogViewModel>();
        var owner = new Window();
        owner.Show();
        // ShowDialog is async void and returns at its await on the window, leaving the dialog
        // open. RunJobs then lets the Opened event run, which calls OnDialogOpened with the
        // parameters.
        service.ShowDialog(owner, name, parameters, r => result = r);
        Dispatcher.UIThread.RunJobs();
        Assert.True(window.IsVisible);
        // Whether the view wired its own view model or the service created one, window and view
        // must share the same instance.
        Assert.Same(window.DataContext, ((Control)window.Content).DataContext);
        return (window, () => result);
    }

    /// <summary>
    /// Polls for at most about ten seconds (1000 rounds of 10 ms) and returns quietly on timeout,
    /// so the assertions that follow report the failure.
    /// </summary>
    static void RunJobsUntil(Func<bool> condition)
    {
        for (int i = 0; i < 1000 && !condition(); i++)
        {
            Dispatcher.UIThread.RunJobs();
            Thread.Sleep(10);
        }
    }

    [AvaloniaFact]
    public void EachDialogClosesWithTheResultOfItsButton()
    {
        // Close maps to Cancel on the new-version dialog but to No on the already-downloaded one.
        var rows = new (string Dialog, string Button, ButtonResult Expected)[]
        {
            (nameof(NewVersionAvailableDialog), "ActionUpdate", ButtonResult.OK),
            (nameof(NewVersionAvailableDialog), "SkipCurrentVersion", ButtonResult.Ignore),
            (nameof(NewVersionAvailableDialog), "Close", ButtonResult.Cancel),
            (nameof(ViewAlreadyDownloadedDialog), "Yes", ButtonResult.Yes),
            (nameof(ViewAlreadyDownloadedDialog), "No", ButtonResult.No),
            (nameof(ViewAlreadyDownloadedDialog), "Close", ButtonResult.No),
        };
        foreach (var row in rows)
        {
            // Every row gets the same four parameters whichever dialog it opens. The Title one is
            // checked against the view model below.
            var parameters = new DialogParameters();
            parameters.Add("Title", "标题");
            parameters.Add("Message", "已经下载过了");
            parameters.Add("Description", "# 2.0");
            parameters.Add("EnableSkipCurrentVersion", true);
            var (window, result) = Open(row.Dialog, parameters);
            var view = (Control)window.Content;
            Assert.Equal(row.Dialog, view.GetType().Name);
            // For example, NewVersionAvailableDialog must be paired with a
            // NewVersionAvailableDialogViewModel.
            Assert.Equal(row.Dialog.Replace("Dialog", "DialogViewModel"), view.DataContext.GetType().Name);
            Assert.Equal("标题", ((IDialogAware)view.DataContext).Title);

            // A button is found by the resource text it shows, or by the tooltip of an icon button.
            string text = (string)Application.Current.FindResource(row.Button);
            // Single fails the row when no button matches, or when more than one does.
            Button button = view.GetLogicalDescendants().OfType<Button>()
                .Single(b => Equals(b.Content, text) || Equals(ToolTip.GetTip(b), text));
            Assert.True(button.IsEffectivelyVisible);
            // The command is run directly rather than by a click. RunJobs then lets RequestClose
            // set the window's Result and close it, so that the awaited ShowDialog resumes and
            // hands the result to the callback.
            button.Command.Execute(button.CommandParameter);
            Dispatcher.UIThread.RunJobs();

            Assert.Equal(row.Expected, result().Result);
            Assert.False(window.IsVisible);
        }
    }

    [AvaloniaFact]
    public void MarkdownBecomesFormattedInlines()
    {
        // Traced against the expected string: the heading becomes bold, and a blank line between
        // blocks adds one break, not two. A single newline inside a paragraph becomes a break
        // ("line|next"). The link keeps only its text, and inline code loses its backticks. List
        // items get "• ", ordered items keep "1. ", and "&amp;" is decoded to "&".
        var inlines = (InlineCollection)new MarkdownToInlinesConverter().Convert(
            "# 新版本\n\nA **bold** and *italic* [link](https://x.test) line\nnext\n\n- one\n- two `code`\n\n1. a &amp; b\n2. c",
            typeof(InlineCollection), null, null);

        // Any other inline kind flattens to "?", so an unexpected element shows up as a mismatch.
        static string Flatten(Inline inline) => inline switch
        {
            Bold bold => "<b>" + string.Concat(bold.Inlines.Select(Flatten)) + "</b>",
            Italic italic => "<i>" + string.Concat(italic.Inlines.Select(Flatten)) + "</i>",
            Run run => run.Text,
            LineBreak => "|",
            _ => "?"
        };
        Assert.Equal("<b>新版本</b>|A <b>bold</b> and <i>italic</i> link line|next|• one|• two code|1. a & b|2. c|",
            string.Concat(inlines.Select(Flatten)));
    }

    /// <summary>
    /// Serves the package at /package.zip; any other path answers 404.
    /// </summary>
    static (HttpListener Listener, Uri Url) Serve(byte[] package) => LocalHttp.Serve(async context =>
    {
        if (context.Request.Url.AbsolutePath == "/package.zip")
        {
            context.Response.ContentLength64 = package.Length;
            await context.Response.OutputStream.WriteAsync(package);
        }
        else
        {
            context.Response.StatusCode = 404;
        }
    });

    [AvaloniaFact]
    public void UpgradingDownloadsThePackageThenRestartOpensIt()
    {
        // 300,000 bytes of 'x', large enough to check the saved file's full length.
        var (listener, url) = Serve(Encoding.ASCII.GetBytes(new string('x', 300_000)));
        // A program named like the system's file opener notes which file it was asked to open.
        string bin = Directory.CreateTempSubdirectory().FullName;
        string opener = Path.Combine(bin, "xdg-open");
        File.WriteAllText(opener, $"#!/bin/sh\necho \"$1\" > {bin}/opened\n");
        // File.SetUnixFileMode throws on Windows, so this test runs only on Unix-like systems.
        File.SetUnixFileMode(opener, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        string path = Environment.GetEnvironmentVariable("PATH");
        try
        {
            var parameters = new DialogParameters();
            parameters.Add("Url", url + "package.zip");
            var (window, result) = Open(nameof(ViewUpgradingDialog), parameters);
            var viewModel = (ViewUpgradingDialogViewModel)window.DataContext;
            // The restart button is expected to become visible once the download has finished.
            RunJobsUntil(() => viewModel.RestartButtonVisible);

            Assert.Equal(100, viewModel.Progress);
            // The dialog is expected to save the package in the temp folder under the URL's file
            // name.
            string package = Path.Combine(Path.GetTempPath(), "package.zip");
            Assert.Equal(300_000, new FileInfo(package).Length);

            // Putting bin first makes the fake xdg-open win over the system one. PATH is restored
            // in finally.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            viewModel.RestartCommand.Execute(null);
            Dispatcher.UIThread.RunJobs();
            // The restart closes the dialog with OK. The opener runs separately, so the test waits
            // below for its file.
            Assert.Equal(ButtonResult.OK, result().Result);
            RunJobsUntil(() => File.Exists(Path.Combine(bin, "opened")));
            // Trim drops the newline that echo appends.
            Assert.Equal(package, File.ReadAllText(Path.Combine(bin, "opened")).Trim());
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
            listener.Stop();
        }
    }

    [AvaloniaFact]
    public void UpgradingShowsTheErrorOfAMissingPackage()
    {
        // The package is empty because only the missing path is requested, which answers 404.
        var (listener, url) = Serve(Array.Empty<byte>());
        try
        {
            // The view model is driven without a window: OnDialogOpened alone starts the download.
            var viewModel = new ViewUpgradingDialogViewModel();
            var parameters = new DialogParameters();
            parameters.Add("Url", url + "missing.zip");
            viewModel.OnDialogOpened(parameters);
            RunJobsUntil(() => viewModel.UpgradingText.Contains("404"));

            Assert.StartsWith("下载失败", viewModel.UpgradingText);
            Assert.Contains("404", viewModel.UpgradingText);
            Assert.False(viewModel.RestartButtonVisible);
        }
        finally
        {
            listener.Stop();
        }
    }
}
