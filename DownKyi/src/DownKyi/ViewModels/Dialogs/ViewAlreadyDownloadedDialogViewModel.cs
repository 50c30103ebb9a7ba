using DownKyi.Images;
using Prism.Commands;
using Prism.Services.Dialogs;

namespace DownKyi.ViewModels.Dialogs;

/// <summary>
/// Asks whether to download an item again; Yes answers Yes, No and the close button answer No.
/// </summary>
public class ViewAlreadyDownloadedDialogViewModel : BaseDialogViewModel
{
    private VectorImage _image;
    private string _message;

    public ViewAlreadyDownloadedDialogViewModel()
    {
        AllowCommand = new DelegateCommand(() => RaiseRequestClose(ButtonResult.Yes));
        CloseCommand = new DelegateCommand(() => RaiseRequestClose(ButtonResult.No));
    }

    /// <summary>
    /// The icon beside the title; null shows none.
    /// </summary>
    public VectorImage Image
    {
        get => _image;
        set => SetProperty(ref _image, value);
    }

    public VectorImage CloseIcon { get; } = VectorImage.Close();

    public string Message
    {
        get => _message;
        set => SetProperty(ref _message, value);
    }

    public DelegateCommand AllowCommand { get; }

    public DelegateCommand CloseCommand { get; }

    public override void OnDialogOpened(IDialogParameters parameters)
    {
        base.OnDialogOpened(parameters);
        Image = parameters.GetValue<VectorImage>("Image");
        Message = parameters.GetValue<string>("Message");
    }
}
