/*
 * Registration dialog that stores a name and unlock code through the registration services and,
 * when online, waits for asynchronous validation before hiding itself. Success is reported through
 * IsRegistrationSuccess and UserCancelled. The window hides rather than closes, so the cached
 * singleton survives and only a real close clears it. Buy Now runs the purchase window modally and
 * treats a stored purchase as a registration, and the code box is regrouped with hyphens as the
 * user types.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using ProPresenter.BO.Registration;
using ProPresenter.Common;
using ProPresenter.UI.AutoUpdate;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Registration
{
    /// <summary>
    /// Interaction logic for RVRegisterProWindow.xaml
    /// </summary>
    public partial class RVRegisterProWindow : RVWindow
    {
        #region Class Variables
        private static RVRegisterProWindow _instance; // responsible for singleton
        private Boolean _isTryIt;
        #endregion
        #region Construction and Cleanup
        private RVRegisterProWindow()
        {
            InitializeComponent();
            Initialize();
            _isTryIt = false;

        }

        /// <summary>
        /// Builds the window once and applies the owner and keyboard setup; later calls, including
        /// after Hide, return the same window until it closes.
        /// </summary>
        public new static RVRegisterProWindow GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVRegisterProWindow();
                SetupOwnerToMainWindow(_instance);
                SetupKeyboard(_instance);
            }
            return _instance;
        }
        
        /// <summary>
        /// Only the label changes; clicking the button still runs TryItButton_Click.
        /// </summary>
        public void ShowNewRegistrationDialog()
        {
            TryItButton.Content = "Cancel";
            this.ShowDialog();
        }
        #endregion
        #region Properties and Indexers
        public bool UserCancelled { get; set; }
        public Boolean IsRegistrationSuccess { get; private set; }
        #endregion
        #region Operations
        private void Initialize()
        {
            DataContext = this;
            UserCancelled = true;
            IsRegistrationSuccess = false;

            RVWindow.WindowManager.Register(this);
        }

        private string FormatUnlockCode(string code)
        {
            // Strips existing hyphens, then inserts one at index i-1 for i = 6, 12 and so on while
            // i stays within the growing length. For example, ABCDEFGHIJKLMNO becomes
            // ABCDE-FGHIJ-KLMNO, and a five-character code gets no hyphen.
            if (code.Contains("-"))
                code = code.Replace("-", "");

            for (int i = 6; i <= code.Length; i += 6)
                code = code.Insert(i - 1, "-");

            return code;
        }
        #endregion
        #region Event Handling

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            _instance = null;
        }
        
        private void RegisterProWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _isTryIt = false;
        }

        private void TryItButton_Click(object sender, RoutedEventArgs e)
        {
            UserCancelled = false;
            _isTryIt = true;
        }

        private void BuyNowButton_Click(object sender, RoutedEventArgs e)
        {
            // A stored purchase counts as registration and hides this dialog; otherwise this
            // dialog is shown modally again if it is not already visible.
            RVPurchaseProWindow purchaseProWindow = RVPurchaseProWindow.GetInstance();
            purchaseProWindow.ShowDialog();

            if (purchaseProWindow.IsPurchaseSuccess)
            {
                IsRegistrationSuccess = true;
                Hide();
            }
            else
            {
                if (IsVisible == false)
                    ShowDialog();
            }
        }

        private void SubmitButton_Click(object sender, RoutedEventArgs e)
        {
            string registeredTo = RegisteredToTextBox.Text.Trim();
            string unlockCode = UnlockCodeTextBox.Text.Trim();

            var registrationService = RVRegistrationServices.GetInstance();
            
            int result;
            // Offline, a code starting with Q becomes result -5 without calling the service, and
            // any other code is stored with its result ignored, so it counts as success. Online,
            // the service result decides.
            if (RVInternetAccessChecks.IsInternetAvailable() == false && unlockCode.StartsWith("Q", StringComparison.Ordinal))
            {
                result = -5;
            }
            else if (RVInternetAccessChecks.IsInternetAvailable())
            {
                result = registrationService.SetRegistration(registeredTo, unlockCode, false, null);
            }
            else
            {
                registrationService.SetRegistration(registeredTo, unlockCode, false, null);
                result = 0;
            }

            // An error shows its description inline and keeps the dialog open; online success
            // still waits for ValidationCompletedCallback, while offline success finishes at once.
            if (RVRegistrationManager.IsError(result))
                TextBlockErrorInfo.Text = RVRegistrationManager.GetErrorDescription(result);
            else
            {
                if (RVInternetAccessChecks.IsInternetAvailable())
                    registrationService.ValidateRegistration(ValidationCompletedCallback);
                else
                {
                    IsRegistrationSuccess = true;
                    UserCancelled = false;
                    Hide();
                }
            }
        }

        /// <summary>
        /// Only a valid code marks success and hides the dialog; otherwise the message is shown and
        /// the dialog stays open.
        /// </summary>
        private void ValidationCompletedCallback(Boolean isValidCode, String errorMessage)
        {
            if (isValidCode == true)
            {
                IsRegistrationSuccess = true;
                UserCancelled = false;
                Hide();
            }
            else
                RVMessageBox.Show(errorMessage);
        }

        private void UnlockCodeTextBox_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            TextBox unlockCodeTextBox = sender as TextBox;
            // Ctrl+A, the Ctrl keys alone and Left skip reformatting.
            if (e.Key == Key.A && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                
            }
            else
            {
                if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl)
                {
                    // Do nothing 
                }
                else if (e.Key == Key.Left)
                {
                    // Move the cursor only
                    unlockCodeTextBox.CaretIndex = unlockCodeTextBox.CaretIndex;
                }
                else
                {
                    // Reformats the whole text and then restores the caret: at the end it goes to
                    // the new end, an index that is a multiple of six moves one further right, and
                    // any other index is kept.
                    int cursorIndex = unlockCodeTextBox.CaretIndex;
                    bool isAtTheEnd = cursorIndex == unlockCodeTextBox.Text.Length;
                    unlockCodeTextBox.Text = FormatUnlockCode(unlockCodeTextBox.Text);
                    if (isAtTheEnd)
                    {
                        unlockCodeTextBox.CaretIndex = unlockCodeTextBox.Text.Length;
                    }
                    else if (cursorIndex%6 == 0)
                    {
                        unlockCodeTextBox.CaretIndex = cursorIndex + 1;
                    }
                    else
                    {
                        unlockCodeTextBox.CaretIndex = cursorIndex;
                    }
                }
            }
            e.Handled = true;
        }

        private void UnlockCodeTextBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 3)
                (sender as TextBox).SelectAll();
        }
        #endregion

        internal void ClearRegistrationInfo()
        {
            RegisteredToTextBox.Clear();
            UnlockCodeTextBox.Clear();
        }
    }
}
