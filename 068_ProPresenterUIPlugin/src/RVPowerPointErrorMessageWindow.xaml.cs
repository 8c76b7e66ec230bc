using ProPresenter.UI.Common;
using System.Diagnostics;
using System.Windows;
using System.Windows.Documents;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVPowerPointErrorMessageWindow.xaml
    /// </summary>
    public partial class RVPowerPointErrorMessageWindow : RVWindow
    {
        /// <summary>
        /// Static, so "don't show again" covers every instance for the rest of the process. Nothing
        /// here persists it.
        /// </summary>
        private static bool isCheckBoxChecked = false;

        public RVPowerPointErrorMessageWindow()
        {
            InitializeComponent();
            RVPowerPointErrorMessageWindow.SetupOwnerToMainWindow(this);
            this.SystemMenu = false;
        }

        /// <summary>
        /// This method is used to navigate to help page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            // Opens the link's URI with the system's default handler, then closes the dialog.
            Process.Start(((Hyperlink)sender).NavigateUri.ToString());
            this.Close();
        }

        /// <summary>
        /// This method is used to close the dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This method is used when user clicks on CheckBox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            isCheckBoxChecked = true;
        }

        /// <summary>
        /// This method is used when user unclicks on CheckBox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            isCheckBoxChecked = false;
        }

        /// <summary>
        /// This method is open the dialog.
        /// </summary>
        public void Open()
        {
            // Once the box is checked, Open returns without showing anything. It can only be
            // unchecked while a dialog is showing.
            if (!RVPowerPointErrorMessageWindow.isCheckBoxChecked)
            {
                this.ShowDialog();
            }
        }
    }
}
