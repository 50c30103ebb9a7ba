/*
 * Adapts an Avalonia Window to Prism's IDialogWindow by implementing each interface member
 * explicitly and forwarding it to the window's own property, method or event.
 */
using System;
using System.Threading.Tasks;
using Avalonia.Controls;
using Prism.Services.Dialogs;

namespace DownKyi.PrismExtension.Dialog;

public partial class DialogWindow : Window, IDialogWindow
{
    public DialogWindow()
    {
        InitializeComponent();
    }

    public IDialogResult Result { get; set; }

    #region IDialogWindow

    Avalonia.Styling.ControlTheme IDialogWindow.Theme
    {
        get => this.Theme;
        set => this.Theme = value;
    }

    void Prism.Services.Dialogs.IDialogWindow.Close()
    {
        // Calls Window.Close rather than recursing, since an explicit member is reachable only
        // through the interface.
        this.Close();
    }

    WindowBase Prism.Services.Dialogs.IDialogWindow.Owner => Owner;

    Task Prism.Services.Dialogs.IDialogWindow.ShowDialog(Window owner)
    {
        // The returned Task completes when this modal window closes.
        return ShowDialog(owner);
    }

    event EventHandler Prism.Services.Dialogs.IDialogWindow.Opened
    {
        add { Opened += value; }
        remove { Opened -= value; }
    }

    event EventHandler<WindowClosingEventArgs> Prism.Services.Dialogs.IDialogWindow.Closing
    {
        add { Closing += value; }
        remove { Closing -= value; }
    }

    #endregion
}
