/*
 * A button that opens the cloud sync tutorial page when clicked, using a fixed address.
 */
using ProPresenter.UI.Preferences.Display;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ProPresenter.UI.Preferences.Sync.WizardView
{
    /// <summary>
    /// Interaction logic for CloudSyncTutorialButton.xaml
    /// </summary>
    public partial class CloudSyncTutorialButton : Button
    {
        private const string CloudSyncTutorial = "https://tutorials.example/cloud-sync";

        public CloudSyncTutorialButton()
        {
            InitializeComponent();
        }

        private void TutorialButton_Clicked(object sender, RoutedEventArgs e)
        {
            // The address is handed to the process helper, with null as its second argument.
            Pro.Common.Utility.ProcessHelper.StartProcess(CloudSyncTutorial, null);
        }
    }
}
