using System;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace DownKyi.ViewModels.Dialogs;

/// <summary>
/// What every dialog's view model shares: the title from the dialog parameters and the request to
/// close with a result.
/// </summary>
public abstract class BaseDialogViewModel : BindableBase, IDialogAware
{
    private string _title;

    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    public event Action<IDialogResult> RequestClose;

    public bool CanCloseDialog() => true;

    public void OnDialogClosed()
    {
    }

    public virtual void OnDialogOpened(IDialogParameters parameters)
    {
        Title = parameters.GetValue<string>("Title");
    }

    protected void RaiseRequestClose(ButtonResult result)
    {
        RequestClose?.Invoke(new DialogResult(result));
    }
}
