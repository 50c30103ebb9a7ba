using System;
using System.IO;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml.Styling;
using Avalonia.Themes.Fluent;
using DownKyi.PrismExtension.Dialog;
using DownKyi.ViewModels.Dialogs;
using DownKyi.Views.Dialogs;
using Prism.Services.Dialogs;

namespace DialogsExample;

/// <summary>
/// The host's part: merges the dialogs' resources, registers the three dialogs and shows the one
/// named on the command line, then prints the ButtonResult that it answered.
///   new-version notes.md | already-downloaded "message" | upgrading http://127.0.0.1:8000/package.zip
/// </summary>
public class App : Application
{
    public override void Initialize()
    {
        Styles.Add(new FluentTheme());
        Resources.MergedDictionaries.Add(new ResourceInclude(new Uri("avares://DialogsExample/"))
        {
            Source = new Uri("avares://DownKyi/Themes/Dialogs.axaml")
        });
    }

    public override void OnFrameworkInitializationCompleted()
    {
        var desktop = (IClassicDesktopStyleApplicationLifetime)ApplicationLifetime;
        string[] args = desktop.Args;

        var dialogService = new DialogService(() => new DialogWindow());
        dialogService.RegisterDialog<NewVersionAvailableDialog, NewVersionAvailableDialogViewModel>();
        dialogService.RegisterDialog<ViewAlreadyDownloadedDialog, ViewAlreadyDownloadedDialogViewModel>();
        dialogService.RegisterDialog<ViewUpgradingDialog, ViewUpgradingDialogViewModel>();

        var parameters = new DialogParameters();
        string name;
        switch (args[0])
        {
            case "new-version":
                name = nameof(NewVersionAvailableDialog);
                parameters.Add("Description", File.ReadAllText(args[1]));
                parameters.Add("EnableSkipCurrentVersion", true);
                break;
            case "already-downloaded":
                name = nameof(ViewAlreadyDownloadedDialog);
                parameters.Add("Title", "已下载");
                parameters.Add("Message", args[1]);
                break;
            default:
                name = nameof(ViewUpgradingDialog);
                parameters.Add("Title", "正在升级");
                parameters.Add("Url", args[1]);
                break;
        }

        var owner = new Window { Title = "DialogsExample", Width = 800, Height = 600 };
        desktop.MainWindow = owner;
        owner.Opened += (_, _) => dialogService.ShowDialog(owner, name, parameters, result =>
        {
            Console.WriteLine(result.Result);
            desktop.Shutdown();
        });
        base.OnFrameworkInitializationCompleted();
    }

    [STAThread]
    public static int Main(string[] args)
    {
        if (args.Length != 2 || args[0] is not ("new-version" or "already-downloaded" or "upgrading"))
        {
            Console.Error.WriteLine("usage: DialogsExample new-version <notes.md> | already-downloaded <message> | upgrading <url>");
            return 2;
        }
        return AppBuilder.Configure<App>()
            .UsePlatformDetect()
            .StartWithClassicDesktopLifetime(args, ShutdownMode.OnExplicitShutdown);
    }
}
