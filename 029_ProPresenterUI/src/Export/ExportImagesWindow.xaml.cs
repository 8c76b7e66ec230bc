/*
 * Code-behind for a dialog window whose button handler accepts the dialog.
 */
using System.Windows;

namespace ProPresenter.UI.Export
{
    /// <summary>
    /// Interaction logic for ExportImagesWindow.xaml
    /// </summary>
    public partial class ExportImagesWindow
    {
        public ExportImagesWindow()
        {
            InitializeComponent();
        }

        private void ExportButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog, which then returns
            // true.
            DialogResult = true;
        }
    }
}
