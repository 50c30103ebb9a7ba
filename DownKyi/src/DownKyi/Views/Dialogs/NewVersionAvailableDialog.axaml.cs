/*
 * Code-behind for an Avalonia user control; its constructor loads the control's markup-defined
 * layout through InitializeComponent.
 */
using Avalonia.Controls;

namespace DownKyi.Views.Dialogs;

public partial class NewVersionAvailableDialog : UserControl
{
    public NewVersionAvailableDialog()
    {
        InitializeComponent();
    }
}
