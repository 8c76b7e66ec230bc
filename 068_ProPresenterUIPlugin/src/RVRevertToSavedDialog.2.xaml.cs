/*
 * A revert-or-cancel window that puts the document name into its heading and records the user's
 * choice in IsRevertSelected.
 */
using System.Windows;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVRevertToSavedDialog.xaml
    /// </summary>
    public partial class RVRevertToSavedDialog : RVWindow
    {
        #region Properties
        /// <summary>
        /// False unless Revert was clicked; also false when the window is closed without pressing
        /// either button.
        /// </summary>
        public bool IsRevertSelected { get; set; }
        #endregion

        public RVRevertToSavedDialog(string documentName)
        {
            InitializeComponent();
            // The localized heading is a format string whose placeholder receives documentName.
            heading.Text = string.Format(ProPresenter.UI.Plugin.Resources.PluginResources.REVERT_TO_SAVED_HEADING, documentName);
        }

        #region Event Handlers.
        /// <summary>
        /// Both buttons set the flag before closing, so the caller reads it after the window
        /// returns.
        /// </summary>
        private void Revert_Button_Click(object sender, RoutedEventArgs e)
        {
            IsRevertSelected = true;
            this.Close();
        }
        private void Cancel_Button_Click(object sender, RoutedEventArgs e)
        {
            IsRevertSelected = false;
            this.Close();
        }
        #endregion

    }
}
