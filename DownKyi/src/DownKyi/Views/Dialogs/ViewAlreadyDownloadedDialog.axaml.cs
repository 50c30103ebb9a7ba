/*
 * Avalonia user control code-behind whose only work is loading its markup-defined layout.
 */
using Avalonia.Controls;
using Prism.Mvvm;

namespace DownKyi.Views.Dialogs
{
    /// <summary>
    /// ViewAlreadyDownloadedDialog.xaml 的交互逻辑
    /// </summary>
    public partial class ViewAlreadyDownloadedDialog : UserControl
    {
        public ViewAlreadyDownloadedDialog()
        {
            // Builds the control tree from markup; child controls don't exist before this call.
            InitializeComponent();
        }
    }
}
