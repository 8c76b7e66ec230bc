/*
 * A confirmation window owned by the main window that records whether the user pressed OK or
 * Cancel in UserResponce, for the caller to read after it closes.
 */
using ProPresenter.UI.Common;
using System.Windows;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVDemoEnabledMessage.xaml
    /// </summary>
    public partial class RVDemoEnabledMessagePopup : RVWindow
    {
        #region Constructor

        public RVDemoEnabledMessagePopup()
        {
            InitializeComponent();
            SetupOwnerToMainWindow(this);
            // Cancel is the default, so closing the window any other way reports Cancel.
            UserResponce = MessageBoxResult.Cancel;
        }
        #endregion

        #region Public Properties

        public MessageBoxResult UserResponce { get; set; }

        #endregion

        #region Private Methods

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            UserResponce = MessageBoxResult.Cancel;
            this.Close();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            UserResponce = MessageBoxResult.OK;
            this.Close();
        } 
        #endregion

    }
}
