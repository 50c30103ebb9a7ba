/*
 * Avalonia user control whose constructor only loads its markup-defined layout.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace DownKyi.Views.Dialogs
{
    public partial class ViewUpgradingDialog : UserControl
    {
        public ViewUpgradingDialog()
        {
            InitializeComponent();
        }
    }
}
