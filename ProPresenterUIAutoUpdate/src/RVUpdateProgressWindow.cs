using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.AutoUpdate;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.AutoUpdate
{
    /// <summary>
    /// Checks for a newer version through the update service and, when one is found and the user
    /// agrees, downloads and installs it; shows its progress while it works. With
    /// <see cref="ShowMessages"/> off (the check at start) nothing is said when there is no update
    /// or the check fails.
    /// </summary>
    public class RVUpdateProgressWindow : RVWindow
    {
        private static RVUpdateProgressWindow _instance;
        private readonly TextBlock _status = new TextBlock { Margin = new Thickness(0, 0, 0, 8), TextWrapping = TextWrapping.Wrap };

        private RVUpdateProgressWindow()
        {
            Title = "Software Update";
            Width = 360;
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            var panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(_status);
            panel.Children.Add(new ProgressBar { Height = 16, IsIndeterminate = true });
            Content = panel;
        }

        public static RVUpdateProgressWindow GetInstance()
        {
            if (_instance == null)
                _instance = new RVUpdateProgressWindow();
            return _instance;
        }

        /// <summary>Whether the update service is checking or downloading.</summary>
        public static bool IsBusy()
        {
            return RVAutoUpdate.GetInstance().IsBusy;
        }

        /// <summary>Whether the outcome is reported when there is no update or the check fails.</summary>
        public bool ShowMessages { get; set; }

        /// <summary>Starts a check, unless one is running; a newer version equal to <paramref name="versionToSkip"/> is not offered.</summary>
        public void CheckForUpdate(string versionToSkip = null)
        {
            if (IsBusy())
                return;
            ShowProgress("Checking for updates...");
            RVAutoUpdate.GetInstance().DownloadUpdateInfo(UpdateInfoDownloaded, versionToSkip);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The window is reused for every check, so closing it only hides it.
            e.Cancel = true;
            Hide();
        }

        private void ShowProgress(string status)
        {
            _status.Text = status;
            if (ShowMessages && !IsVisible)
                Show();
        }

        private void UpdateInfoDownloaded(object sender, RunWorkerCompletedEventArgs e)
        {
            Hide();
            RVAutoUpdate autoUpdate = RVAutoUpdate.GetInstance();
            if (e.Error != null)
            {
                if (ShowMessages)
                    MessageBox.Show("The update server could not be reached.", Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!autoUpdate.IsUpdateAvailable)
            {
                if (ShowMessages)
                    MessageBox.Show("You have the latest version.", Title, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (MessageBox.Show(autoUpdate.UpdateInformation, Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                ShowMessages = true;
                ShowProgress("Downloading version " + autoUpdate.UpdateAppVersion + "...");
                autoUpdate.DownloadUpdateSetup(UpdateSetupDownloaded);
            }
        }

        private void UpdateSetupDownloaded(object sender, RunWorkerCompletedEventArgs e)
        {
            Hide();
            RVAutoUpdate autoUpdate = RVAutoUpdate.GetInstance();
            if (!autoUpdate.IsUpdateDownloaded)
            {
                MessageBox.Show("The update could not be downloaded.", Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            autoUpdate.SaveDownloadedSetupInfo();
            autoUpdate.InstallDownloadedSetup();
        }
    }
}
