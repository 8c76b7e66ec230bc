/*
 * Checks Windows account credentials for a server sync login through the Win32 LogonUser call. A
 * successful logon stores the returned token handle, sets the success flag and closes the dialog.
 * Cancel closes it with the flag cleared. The results are exposed through LoginSuccess and
 * AccessToken for reading after the dialog closes.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System;
using ProPresenter.UI.Common;
using ProPresenter.Common;

namespace ProPresenter.UI.Plugin
{
    public partial class RVServerSyncLoginDialog : RVWindow
    {
        #region Windows NT dll usage

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool LogonUser(
        String userName,
        String domain,
        String passWord,
        int logonType,
        int logonProvider,
        ref IntPtr accessToken);

        #endregion
        public IntPtr AccessToken
        {
            set
            {
                _accessToken = value;
            }
            get
            {
                return _accessToken;
            }
        }

        public bool LoginSuccess
        {
            set
            {
                _loginSuccess = value;
            }
            get
            {
                return _loginSuccess;
            }
        }


        private bool _loginSuccess;
        /// <summary>
        /// Holds IntPtr.Zero until LogonUser writes a handle through its ref argument or the setter
        /// assigns one.
        /// </summary>
        private IntPtr _accessToken = IntPtr.Zero;
 
        /// <summary>
        /// Constructor for RVServerSyncLoginDialog
        /// </summary>
        public RVServerSyncLoginDialog()
        {
            InitializeComponent();
        }

        #region Methods

        private void LoginButton_Click(object sender, RoutedEventArgs e)
        {
            // Only the username is tested for emptiness; an empty domain or password is passed to
            // LogonUser as typed.
            if (UsernameTextBox.Text != String.Empty)
            {
                // Interactive logon type and default provider values of the Win32 logon API.
                const int LOGON32_LOGON_INTERACTIVE = 2;
                const int LOGON32_PROVIDER_DEFAULT = 0;

                // Passing the field by ref lets LogonUser write the token handle straight into the
                // value AccessToken returns.
                if (LogonUser(UsernameTextBox.Text, DomainTextBox.Text, PasswordTextBox.Text,
                    LOGON32_LOGON_INTERACTIVE, LOGON32_PROVIDER_DEFAULT ,ref _accessToken))
                {
                    _loginSuccess = true;
                    this.Close();
                }
                else
                {
                    LocalizationSettings.CurrentSetting.MessageBoxService.Show("INCORRECT_USERNAME_PASSWORD", "ERROR", MessageBoxButton.OK);
                }
            }
            else
            {
                LocalizationSettings.CurrentSetting.MessageBoxService.Show("ENTER_USERNAME_PASSWORD", "ERROR", MessageBoxButton.OK);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the flag means a cancel reports failure even if an earlier attempt had set
            // it.
            _loginSuccess = false;
            this.Close();
        }

        #endregion
    }
}
