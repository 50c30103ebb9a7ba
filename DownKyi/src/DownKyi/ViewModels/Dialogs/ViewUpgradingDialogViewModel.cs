using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Services.Dialogs;

namespace DownKyi.ViewModels.Dialogs;

/// <summary>
/// Downloads the new version's package from the "Url" parameter into the temporary folder, then
/// offers to restart into it.
/// </summary>
public class ViewUpgradingDialogViewModel : BaseDialogViewModel
{
    private static readonly HttpClient Client = new();

    private string _upgradingText;
    private double _progress;
    private bool _restartButtonVisible;
    private string _packagePath;

    public ViewUpgradingDialogViewModel()
    {
        RestartCommand = new DelegateCommand(Restart);
    }

    public string UpgradingText
    {
        get => _upgradingText;
        set => SetProperty(ref _upgradingText, value);
    }

    /// <summary>
    /// From 0 to 100.
    /// </summary>
    public double Progress
    {
        get => _progress;
        set => SetProperty(ref _progress, value);
    }

    public bool RestartButtonVisible
    {
        get => _restartButtonVisible;
        set => SetProperty(ref _restartButtonVisible, value);
    }

    public DelegateCommand RestartCommand { get; }

    public override void OnDialogOpened(IDialogParameters parameters)
    {
        base.OnDialogOpened(parameters);
        _ = DownloadAsync(parameters.GetValue<string>("Url"));
    }

    /// <summary>
    /// Streams the package to disk; runs on the caller's thread between reads, so the properties
    /// change where the view reads them.
    /// </summary>
    private async Task DownloadAsync(string url)
    {
        UpgradingText = "正在连接服务器…";
        try
        {
            using HttpResponseMessage response = await Client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead);
            response.EnsureSuccessStatusCode();
            long? total = response.Content.Headers.ContentLength;
            string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(url).LocalPath));

            await using (Stream source = await response.Content.ReadAsStreamAsync())
            await using (FileStream target = File.Create(path))
            {
                var buffer = new byte[81920];
                long received = 0;
                int read;
                while ((read = await source.ReadAsync(buffer)) > 0)
                {
                    await target.WriteAsync(buffer.AsMemory(0, read));
                    received += read;
                    if (total > 0)
                    {
                        Progress = received * 100.0 / total.Value;
                    }
                    UpgradingText = $"正在下载新版本… {received / 1024} KB";
                }
            }

            _packagePath = path;
            Progress = 100;
            UpgradingText = "下载完成，重启后完成升级";
            RestartButtonVisible = true;
        }
        catch (Exception e)
        {
            UpgradingText = $"下载失败：{e.Message}";
        }
    }

    /// <summary>
    /// Opens the package with the program the system gives it; where none can, the dialog stays
    /// and says why.
    /// </summary>
    private void Restart()
    {
        try
        {
            Process.Start(new ProcessStartInfo(_packagePath) { UseShellExecute = true });
        }
        catch (Win32Exception e)
        {
            UpgradingText = $"启动失败：{e.Message}";
            return;
        }
        RaiseRequestClose(ButtonResult.OK);
    }
}
