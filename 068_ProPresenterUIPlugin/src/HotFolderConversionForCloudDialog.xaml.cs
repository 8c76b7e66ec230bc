/*
 * Asks the user to confirm a conversion: Continue sets DialogResult to true and Cancel sets it to
 * false, and either one closes a window shown modally. A left-button press on the border drags the
 * window.
 */
#region

using System.Windows;
using System.Windows.Input;

#endregion

namespace ProPresenter.UI.Plugin
    {
    /// <summary>
    /// Interaction logic for HotFolderConversionForCloudDialog.xaml
    /// </summary>
    public partial class HotFolderConversionForCloudDialog : Window
        {
        #region Construction

        public HotFolderConversionForCloudDialog()
            {
            InitializeComponent();
            }

        #endregion

        private void Border_MouseDown(object sender, MouseButtonEventArgs e)
            {
            // The check on the left button matters because DragMove throws when that button is not
            // pressed.
            if (e.ChangedButton == MouseButton.Left)
                this.DragMove();
            }

        void CancelButton_Click(object sender, RoutedEventArgs e)
            {
            DialogResult = false;
            }

        void ContinueButton_Click(object sender, RoutedEventArgs e)
            {
            DialogResult = true;
            }

        
        }
    }
