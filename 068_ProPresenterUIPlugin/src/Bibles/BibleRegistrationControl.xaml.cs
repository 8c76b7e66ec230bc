/*
 * Dialog that takes an unlock code for a bible, hands it to the view model held in DataContext,
 * and either shows an error label or closes with a true dialog result. A second button opens the
 * purchase window in bible mode and closes this dialog once that window returns.
 */
namespace ProPresenter.UI.Plugin.Bibles
{
    using System.Windows;
    using ProPresenter.BO.Registration;
    using ProPresenter.UI.Registration;
    using ProPresenter.UI.Plugin.ViewModel;

    /// <summary>
    /// Interaction logic for BibleRegistrationControl.xaml
    /// </summary>
    public partial class BibleRegistrationControl : Window
    {
        #region Constructor

        public BibleRegistrationControl()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Events Handler

        /// <summary>
        /// Registers the bible
        /// </summary>
        private void btnRegister_Click(object sender, RoutedEventArgs e)
        {
            bool isRegistered = false;

            // An empty code skips the view model call, so isRegistered stays false and the error
            // label is shown.
            if (txtUnlockCode.Text != "")
            {
                // DataContext must be an RVBibleRegisterationVM: any other object makes the
                // as-cast yield null and the call throw a NullReferenceException.
                isRegistered = (DataContext as RVBibleRegisterationVM).ResigterBible(txtUnlockCode.Text);
            }

            if (isRegistered == false)
            {
                errorLabel.Visibility = Visibility.Visible;
            }
            else
            {
                errorLabel.Visibility = Visibility.Hidden;

                // Setting DialogResult closes the window, but only when it was opened with
                // ShowDialog.
                DialogResult = true;
            }
        }

        private void btnGetMoreBible_Click(object sender, RoutedEventArgs e)
        {
            RVPurchaseProWindow purchaseWindow = RVPurchaseProWindow.GetInstance();

            purchaseWindow.WindowMode = RVPurchaseProWindowMode.Bibles;

            purchaseWindow.ShowDialog();

            // Reuses the OK handler so this dialog closes once the modal purchase window returns.
            btnOK_Click(sender, e);
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #endregion  Events Handler
    }
}
