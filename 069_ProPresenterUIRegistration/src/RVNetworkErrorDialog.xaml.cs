/*
 * Plain notice window whose only action, the OK button, closes it; it holds no state and reports
 * nothing back to the code that opened it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;

using ProPresenter.UI.Common;

namespace ProPresenter.UI.Registration
{
    /// <summary>
    /// Interaction logic for RVNetworkErrorDialog.xaml
    /// </summary>
    public partial class RVNetworkErrorDialog : RVWindow
    {
        public RVNetworkErrorDialog()
        {
            InitializeComponent();
        }

        private void OkayButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
