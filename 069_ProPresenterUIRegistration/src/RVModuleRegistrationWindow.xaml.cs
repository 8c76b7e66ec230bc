/*
 * Singleton dialog that takes a module unlock code and hands it to the registration service. It
 * closes only when the service accepts the code; a rejected code leaves the window open with the
 * error line shown. UserCancelled and UnlockCode record the last user action so the caller can
 * read them after the window is gone. Closing clears the cached instance, so the next GetInstance
 * call builds and sets up a fresh window, and focus goes back to the session's main window.
 */
using System;
using System.Threading;
using System.Windows;

using ProPresenter.BO.Registration;
using ProPresenter.UI.Common;

using ProPresenter.BO.Common;

namespace ProPresenter.UI.Registration
{
    ///<summary>
    /// Interaction logic for RVModuleRegistrationWindow.xaml
    ///</summary>
    public partial class RVModuleRegistrationWindow : RVWindow
    {
        #region Class Variables
        private static RVModuleRegistrationWindow _instance; // responsible for singleton
        #endregion
        #region Construction and Cleanup
        private RVModuleRegistrationWindow()
        {
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Returns the cached window while it is open; a new one is created and passed to
        /// SetupOwnerToMainWindow only after OnClosed has cleared the field.
        /// </summary>
        public new static RVModuleRegistrationWindow GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVModuleRegistrationWindow();
                SetupOwnerToMainWindow(_instance);
            }
            return _instance;
        }
        #endregion
        #region Properties and Indexers
        public bool UserCancelled { get; private set; }
        public string UnlockCode { get; private set; }
        #endregion
        #region Operations
        private void Initialize()
        {
            UserCancelled = true;
        }
        #endregion
        #region Event Handling
        private void SubmitButton_Click(object sender, RoutedEventArgs e)
        {
            // Cleared before the service call, so even a rejected attempt reads as not cancelled.
            UserCancelled = false;
            UnlockCode = UnlockCodeTextBox.Text;

            var registrationService = RVRegistrationServices.GetInstance();
            if (registrationService.AddModuleRegistration(UnlockCode))
            {
                // Success.
                InvalidCodeTextBlock.Visibility = Visibility.Hidden;
                Close();
            }
            else
            {
                // Failure.
                InvalidCodeTextBlock.Visibility = Visibility.Visible;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            UserCancelled = true;
            UnlockCode = String.Empty;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            _instance = null;

            var session = Thread.CurrentPrincipal as IRVSession;
            session.MainWindow.Focus();
        }
        #endregion
    }
}
