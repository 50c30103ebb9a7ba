using DownKyi.Images;
using Prism.Commands;
using Prism.Services.Dialogs;

namespace DownKyi.ViewModels.Dialogs;

/// <summary>
/// Shows the new version's release notes; Update answers OK, Skip this version Ignore, Close Cancel.
/// </summary>
public class NewVersionAvailableDialogViewModel : BaseDialogViewModel
{
    private string _description;
    private bool _enableSkipCurrentVersion;

    public NewVersionAvailableDialogViewModel()
    {
        CloseCommand = new DelegateCommand(() => RaiseRequestClose(ButtonResult.Cancel));
        SkipCurrentVersionCommand = new DelegateCommand(() => RaiseRequestClose(ButtonResult.Ignore));
        UpdateCommand = new DelegateCommand(() => RaiseRequestClose(ButtonResult.OK));
    }

    public VectorImage CloseIcon { get; } = VectorImage.Close();

    /// <summary>
    /// The release notes, in markdown.
    /// </summary>
    public string Description
    {
        get => _description;
        set => SetProperty(ref _description, value);
    }

    public bool EnableSkipCurrentVersion
    {
        get => _enableSkipCurrentVersion;
        set => SetProperty(ref _enableSkipCurrentVersion, value);
    }

    public DelegateCommand CloseCommand { get; }

    public DelegateCommand SkipCurrentVersionCommand { get; }

    public DelegateCommand UpdateCommand { get; }

    public override void OnDialogOpened(IDialogParameters parameters)
    {
        base.OnDialogOpened(parameters);
        Description = parameters.GetValue<string>("Description");
        EnableSkipCurrentVersion = parameters.GetValue<bool>("EnableSkipCurrentVersion");
    }
}
