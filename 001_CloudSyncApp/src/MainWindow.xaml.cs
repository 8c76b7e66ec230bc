/*
 * Runs the tray window. The constructor shuts the app down if another process with the same
 * executable name is running, then loads the XAML and sends UI-thread exceptions to a handler.
 * That handler logs the error, keeps the app alive and closes out the sync state. Once loaded, the
 * window attaches the shared context menu to the tray icon and closes itself if cloud preferences
 * report no login.
 */
using ProPresenter.BO.Common.Preferences;
using ProPresenter.Common;
using CloudSyncApp.BusinessLogicLayer;
using CloudSyncApp.CommunicationServiceReference;
using CloudSyncApp.UserInterface;
using CloudSyncApp.ViewModel;
using System;
using System.Reflection;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace CloudSyncApp
{
    public partial class MainWindow : Window
    {
        static CustomContextMenu _contextMenu = new CustomContextMenu();

        public MainWindow()
        {
            // Shutdown only asks the application to exit, so the constructor still runs to the
            // end.
            ShutdownIfAlreadyRunning();
            InitializeComponent();
            this.Dispatcher.UnhandledException += Dispatcher_UnhandledException;
        }

        void Dispatcher_UnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            LogManager.Logger.Error("Unexpected errors occured. " + e.Exception.ToString());
            // Marking the exception handled stops WPF from ending the process, so the app keeps
            // running after the failure.
            e.Handled = true;

            SyncCompleted();
            MessageBox.Show("There were errors encountered uploading some files. These files will be uploaded on the next sync.", "Cloud Sync Application");
        }

        /// <summary>
        /// Does the same work as the view model's SyncCompleted handler. Reading Instance here
        /// builds the view model if it does not exist yet, with all its start-up steps.
        /// </summary>
        private static void SyncCompleted()
        {
            ContextMenuViewModel viewModel = ContextMenuViewModel.Instance;

            viewModel.IsSyncing = false;
            DateTime dateNow = DateTime.Now;
            viewModel.LastUpdated = string.Format("Updated {0}", dateNow);
            GarroNexDataFolders.StoreLastSyncDateInRegistry(dateNow.ToString());
        }

        private static void ShutdownIfAlreadyRunning()
        {
            var assemblyName = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
            // For "CloudSyncApp.exe" this leaves "CloudSyncApp", the name GetProcessesByName
            // expects.
            assemblyName = assemblyName.Substring(0,assemblyName.Length - ".exe".Length); // make sure to strip off the ".exe" to look for the process name."

            // Shut down if another instance of the app is already running.
            var processInstances = System.Diagnostics.Process.GetProcessesByName(assemblyName);
            // The result includes this process, so a count above one means another copy is
            // running.
            if (processInstances.Length > 1)
            {
                Application.Current.Shutdown();
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            NotifyIcon.ContextMenu = _contextMenu;

            // If we're not logged in, close the window.
            if (!ProPresenter.BO.Common.Preferences.RVPreferencesCloud.GetInstance().IsLoggedIn)
            {
                this.Close();
            }
        }
    }
}
