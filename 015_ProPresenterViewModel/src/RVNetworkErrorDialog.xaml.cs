/*
 * Code-behind for a window whose only behaviour beyond loading its markup is closing itself when
 * its OK button handler runs.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.ViewModel
{
    /// <summary>
    /// Interaction logic for RVNetworkErrorDialog.xaml
    /// </summary>
    public partial class RVNetworkErrorDialog : Window
    {
        public RVNetworkErrorDialog()
        {
            InitializeComponent();
        }

        private void OkayButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
