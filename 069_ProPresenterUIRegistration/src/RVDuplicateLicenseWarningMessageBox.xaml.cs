/*
 * Warning dialog with two exits: OK just closes it, while the purchase button first runs the
 * shared purchase window modally and closes this dialog only after that window is dismissed.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;

using ProPresenter.UI.Common;

namespace ProPresenter.UI.Registration
{
    ///<summary>
    /// Interaction logic for RVDuplicateLicenseWarningMessageBox.xaml
    ///</summary>
    public partial class RVDuplicateLicenseWarningMessageBox : RVWindow
    {
        public RVDuplicateLicenseWarningMessageBox()
        {
            InitializeComponent();
        }

        private void OkayButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void PurchaseButton_Click(object sender, RoutedEventArgs e)
        {
            var purchaseProWindow = Registration.RVPurchaseProWindow.GetInstance();
            purchaseProWindow.ShowDialog();
            Close();
        }
    }
}
