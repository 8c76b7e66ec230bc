/*
 * Checks that a chosen support folder can be read and written, showing a warning dialog when it
 * cannot, then runs a change-directory process from CommonPaths.Base to that folder. When the
 * process starts, a progress window centred on the main window is shown; when it finishes,
 * Completed is raised with the old and new directories and the success flag. The window is then
 * closed one second later by a background dispatcher timer. The _progressWindow field is shared by
 * the start handler, the completion handler and the timer.
 */
using System;
using System.Windows.Threading;
using ProPresenter.DO;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.UI;
using ProPresenter.UI.Settings.PageTemplates.General;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Time;
using Pro.DO.Storage;
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Settings.Pages.General
{
    public interface IChangeSupportFolderHandler
    {
        event Action<ChangeSupportFolderCompleted> Completed;

        bool CanChangeSupportFolder(RelativePath supportFolder);
        void ChangeSupportFolder(RelativePath supportFolder);
    }

    public class ChangeSupportFolderHandler : IChangeSupportFolderHandler
    {
        private readonly IChangeDirectoryProcessFactory _processFactory;

        /// <summary>
        /// Background priority lets pending UI work run before the tick that closes the window.
        /// </summary>
        private readonly DispatcherTimer  _closeProgressTimer = new DispatcherTimer(DispatcherPriority.Background);
        private readonly IFlagService _flagService;

        private ChangeDirectoryProgressWindow _progressWindow;

        public event Action<ChangeSupportFolderCompleted> Completed;

        public ChangeSupportFolderHandler(IChangeDirectoryProcessFactory processFactory, IFlagService flagService)
        {
            // Keeps the finished progress window on screen for one second before TimerTick closes
            // it.
            _closeProgressTimer.Interval = (TimeSpan)TimeSlice.FromSeconds(1);
            _closeProgressTimer.Tick += TimerTick;
            _processFactory = processFactory;
            _flagService = flagService;
        }

        public bool CanChangeSupportFolder(RelativePath supportFolder)
        {
            // ChangeSupportFolder does not repeat this check, so callers run this first and stop
            // on false.
            if (!PermissionChecker.HasReadWritePermission((string)supportFolder))
            {
                MessageDialogService.ShowSimpleContent(string.Empty,
                                                       new FolderPermissionWarning(LocalizedStrings.Get("FOLDER_PERMISSION_ALERT_message", supportFolder)),
                                                       false);
                return false;
            }

            return true;
        }

        public void ChangeSupportFolder(RelativePath supportFolder)
        {
            // Each call builds a new process whose source is always CommonPaths.Base.
            var changeDirectoryProcess = _processFactory.CreateChangeDirectoryProcess(CommonPaths.Base, (string)supportFolder);
            changeDirectoryProcess.Started += ChangeDirectoryProcess_Started;
            changeDirectoryProcess.Completed += ChangeDirectoryProcess_Completed;
            changeDirectoryProcess.Start();
        }

        private void ChangeDirectoryProcess_Started(IChangeDirectoryProcess process)
        {
            // Unsubscribing means each process opens at most one window, even if it reports
            // Started again.
            process.Started -= ChangeDirectoryProcess_Started;
            var title = LocalizedStrings.Get("LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title");
            _progressWindow = new ChangeDirectoryProgressWindow
                              {
                                  Title = title,
                                  Process = process,
                                  Owner = System.Windows.Application.Current.MainWindow,
                                  WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner
                              };

            _progressWindow.Show();
        }

        private void ChangeDirectoryProcess_Completed((IChangeDirectoryProcess Proccess, bool IsSuccessful) completed)
        {
            completed.Proccess.Completed -= ChangeDirectoryProcess_Completed;
            // Subscribers are notified whether or not the move succeeded, and before the window
            // closes.
            Completed?.Invoke(new ChangeSupportFolderCompleted(completed.Proccess.OldDirectory, completed.Proccess.NewDirectory, completed.IsSuccessful));

            // If Started never fired, or the window is no longer visible, the timer is not started
            // and nothing is closed.
            if (_progressWindow?.Visibility == System.Windows.Visibility.Visible)
                _closeProgressTimer.Start();
        }

        private void TimerTick(object sender, EventArgs e)
        {
            _progressWindow?.Close();
            // Stopping after the first tick makes the close run once per completion.
            _closeProgressTimer.Stop();
        }

    }
}
