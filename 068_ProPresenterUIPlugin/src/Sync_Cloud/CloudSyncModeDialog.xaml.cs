/*
 * Lets the user pick a sync direction with two mutually clearing check boxes and returns the
 * choice through DialogResult: true for cloud-to-local, false for local-to-cloud.
 */
namespace ProPresenter.UI.Plugin.Sync_Cloud
    {
    using System.Windows;
    /// <summary>
    /// Interaction logic for CloudSyncModeDialog.xaml
    /// </summary>
    public partial class CloudSyncModeDialog : Window
        {
        public CloudSyncModeDialog()
            {
            InitializeComponent();
            }

        void DoneButton_Click(object sender, RoutedEventArgs e)
            {
            // Both boxes are tested in order; if neither is checked, DialogResult is never set and
            // the dialog stays open.
            if (CloudToLocal.IsChecked != null)    if ((bool) CloudToLocal.IsChecked)
                DialogResult = true;

            if (LocalToCloud.IsChecked != null)
                if ((bool) LocalToCloud.IsChecked)
                    {
                    DialogResult = false;
                    }
            }

        private void CloudToLocal_Click(object sender, RoutedEventArgs e)
            {
            if (CloudToLocal.IsChecked != null)
                {
                // Checking one box unchecks the other; unchecking a box leaves both clear.
                if ((bool) CloudToLocal.IsChecked) 
                    LocalToCloud.IsChecked = false;
                }
            }

        private void LocalToCloud_Click(object sender, RoutedEventArgs e)
            {
            if (LocalToCloud.IsChecked != null)
                {
                if ((bool)LocalToCloud.IsChecked)
                    CloudToLocal.IsChecked = false;
                }
            }
        }
    }
