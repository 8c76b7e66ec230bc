/*
 * Shows the current registration: the registered name, a masked unlock code and the number of free
 * seats, with actions to purchase, unregister or manage modules. Each GetInstance call builds a
 * new window owned by the main window, and its constructor fills the fields from the
 * RVRegistrationServices singleton. Unregistering calls the server and, when it succeeds, deletes
 * the stored registration and opens a cleared register dialog.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows;
using ProPresenter.BO.Common;
using ProPresenter.BO.LicenseManager;
using ProPresenter.BO.Registration;
using ProPresenter.BO.Registration.Enums;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Registration.Resources;
using ProPresenter.Model;

namespace ProPresenter.UI.Registration
{
    /// <summary>
    /// Interaction logic for RVRegistrationWindow.xaml
    /// </summary>
    public partial class RVRegistrationWindow : RVWindow
    {
        #region Variables


        /// <summary>
        /// Backs AvailableSeatNumber; Initialize writes the seat text directly and does not set
        /// this property.
        /// </summary>
        public static DependencyProperty AvailableSeatNumberProperty =
        DependencyProperty.Register("AvailableSeatNumber", typeof(int), typeof(RVRegistrationWindow));

        /// <summary>
        /// Holds the window most recently made by GetInstance; OnClosing sets it back to null.
        /// </summary>
        private static RVRegistrationWindow _instance = null;
        #endregion

        #region Properties
        public int AvailableSeatNumber
        {
            set { SetValue(AvailableSeatNumberProperty, value); }
            get { return (int)GetValue(AvailableSeatNumberProperty); }
        }
        
        #endregion

        #region Constructor
        private RVRegistrationWindow()
        {
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Builds a new window on every call rather than reusing _instance.
        /// </summary>
        public static RVRegistrationWindow GetInstance()
        {
            _instance = new RVRegistrationWindow();
            RVWindow.SetupOwnerToMainWindow(_instance);
            return _instance;
        }
        #endregion

        #region Internal Methods
        void Initialize()
        {
            RVRegistrationServices registrationServices = RVRegistrationServices.GetInstance();

            RVLicenseInfo licenseInfo = RVLicenseInfo.GetLicenseInfo(registrationServices.RegistrationInfo);

            RegisteredToTextBox.Text = registrationServices.RegistrationInfo.Username;

            // Keeps the first 5 characters, removes the next 24 and inserts a 24-character mask,
            // so "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY" becomes "ABCDE-*****-*****-*****-*****"; a code
            // shorter than 29 characters makes Remove throw ArgumentOutOfRangeException.
            StringBuilder newUnLockCode = new StringBuilder(registrationServices.RegistrationInfo.License);
            newUnLockCode.Remove(5, 24);
            newUnLockCode.Insert(5, "-*****-*****-*****-*****");
            UnlockCodeTextBox.Text = newUnLockCode.ToString();

            int availableSeat = RegistrationClient.CheckAvailableSeatNumber(licenseInfo.Username, licenseInfo.License);

            // Codes starting with L, in either case because of ToUpper, get no seat text.
            if (!licenseInfo.License.ToUpper().StartsWith("L"))
            {
                AvailableSeatIndicator.Text = "There are " + availableSeat + " seats available to register";
            }
        }

        /// <summary>
        /// Clears the stored instance and returns focus to the main window of the session held in
        /// the thread's current principal.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            RVRegistrationWindow._instance = null;

            // Set focus back to the main window
            IRVSession session = System.Threading.Thread.CurrentPrincipal as IRVSession;
            session.MainWindow.Focus();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void PurchaseButton_Click(object sender, RoutedEventArgs e)
        {
            // The window hides while the purchase dialog is modal and reappears once it closes.
            Visibility = Visibility.Hidden;
            RVPurchaseProWindow window = RVPurchaseProWindow.GetInstance();
            window.ShowDialog();
            Visibility = Visibility.Visible;
        }

        private void UnregisterBtn_Click(object sender, RoutedEventArgs e)
        {
            RVDialogResults result = RVMessageBox.Show(RVRegistrationResources.MESSAGE_ARE_YOU_SURE_UNREGISTER, RVMessageButtons.YesNo);

            if (result != RVDialogResults.Yes)
                return;

            RVRegistrationServices registrationService = RVRegistrationServices.GetInstance();
            RVLicenseInfo licenseInfo = RVLicenseInfo.GetLicenseInfo(registrationService.RegistrationInfo);


            // A DailyUse licence with no internet gets the network error dialog instead of
            // unregistering, and this window stays hidden.
            if (licenseInfo.Type == RVLicenseType.DailyUse && !RVInternetAccessChecks.IsInternetAvailable())
            {
                this.Hide();
                RVNetworkErrorDialog NetworkErrorDlg = new RVNetworkErrorDialog();
                NetworkErrorDlg.ShowDialog();
                return;
            }

            // Only a return code of 0 continues; any other code leaves this window open with
            // nothing shown.
            int returnCode = registrationService.Unregister(licenseInfo, registrationService.RegistrationInfo.AuthorizationCode);

            if (returnCode == 0)
            {
                this.Hide();
                RVRegistrationManager.DeleteRegistration();

                RVRegisterProWindow window = RVRegisterProWindow.GetInstance();
                window.ClearRegistrationInfo();
                window.ShowDialog();
            }
        }

        private void ManageModuleButton_Click(object sender, RoutedEventArgs e)
        {
            // Acts only when an OpenPreferenceWindow handler is set, passing this window as the
            // sender, then closes.
            if (RVRegistrationServices.GetInstance().OpenPreferenceWindow != null)
            {
                RVRegistrationServices.GetInstance().OpenPreferenceWindow(this, null);
                this.Close();
            }
        }
        #endregion
    }
}
