/*
 * Runs the WPF application around the ProPresenterLayout main window. OnStartup builds the window
 * from the process arguments, makes its closing end the application, and passes the stored command
 * line to ProcessArguments, which shows the window. OnExit then stops the network, HTTP and
 * rendering services before sending logged crashes. MoveToMonitor places a window on the working
 * area of the first or second screen, chosen by a display preference.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace ProPresenter.UI.MainApp
{
    /// <summary>
    /// Interaction logic for WPFApp.xaml
    /// </summary>
    public partial class WpfApp : System.Windows.Application
    {
        /// <summary>
        /// Read only in OnStartup, so a value must be set before startup runs to reach
        /// ProcessArguments.
        /// </summary>
        internal string commandLine = string.Empty;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // Create MainWindow 
            this.MainWindow = new ProPresenter.UI.Plugin.ProPresenterLayout(e.Args);
            this.MainWindow.Closed += MainWindow_Closed;

            // ProcessArguments is what shows the window, so it runs before Activate.
            this.ProcessArguments(this.commandLine);
            this.MainWindow.Activate();
            this.MainWindow.Loaded += MainWindow_Loaded;
        }

        void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Method to move window to prefered monitor
        /// </summary>
        public void MoveToMonitor(Window window, bool maximize)
        {
            int tempMonitorNo = 0;
            bool isExitScreenPrimary = Convert.ToBoolean(BO.Common.Preferences.RVPreferencesDisplay.GetInstance().IsExitScreenPrimary);

            Screen[] scrs = Screen.AllScreens;

            // Only the first two entries of AllScreens are considered. Example: the exit screen is
            // meant to be primary but scrs[0] is not primary, so index 1 is taken as the primary
            // screen.
            if (isExitScreenPrimary)
            {
                if (scrs[0].Primary)
                {
                    tempMonitorNo = 0;
                }
                else
                {
                    tempMonitorNo = 1;
                }
            }
            else
            {
                if (scrs[0].Primary)
                {
                    tempMonitorNo = 1;
                }
                else
                {
                    tempMonitorNo = 0;
                }
            }

            // With only one screen the window is left where it is, whichever index was picked.
            if (scrs.Length <= 1 || tempMonitorNo >= scrs.Length)
            {
                return;
            }

            System.Windows.Forms.Screen theScreen = scrs[tempMonitorNo];
            System.Drawing.Rectangle workRect = theScreen.WorkingArea;
            // Maximize fills the working area; otherwise only the top-left corner moves and the
            // size is kept.
            if (maximize)
            {
                window.Left = workRect.Left;
                window.Top = workRect.Top;
                window.Width = workRect.Width;
                window.Height = workRect.Height;
            }
            else
            {
                window.Left = workRect.Left;
                window.Top = workRect.Top;
            }
        }


        /// <summary>
        /// Method to do any final cleanup before shut down
        /// </summary>
        protected override void OnExit(ExitEventArgs e)
        {
            // The network service may already be stopped by MainWindow_Closed, which also calls
            // Stop.
            if (BO.Plugin.ProNetwork.RVProNetwork.Instance != null)
            {
                BO.Plugin.ProNetwork.RVProNetwork.Instance.Stop();
            }

            BO.HTTPServer.RVHTTPServer.Shutdown();

            if (BO.RenderingEngine.Renderer.RVSSRenderEngine.Instance != null)
            {
                BO.RenderingEngine.Renderer.RVSSRenderEngine.Instance.NotifyShutdown();
            }

            BO.WebRendering.RVWebRenderingManager.NotifyShutdown();

            base.OnExit(e);

            // Runs after base.OnExit, as the final step of shutdown.
            ProPresenter.Common.RVLogManager.SendLoggedCrashes();
        }

        void MainWindow_Closed(object sender, EventArgs e)
        {
            if (BO.Plugin.ProNetwork.RVProNetwork.Instance != null)
            {
                BO.Plugin.ProNetwork.RVProNetwork.Instance.Stop();
            }
           
            // Closing the main window ends the application, which leads into OnExit.
            this.Shutdown();
        }

        internal void ProcessArguments(string args)
        {
            if (this.MainWindow != null)
            {
                Plugin.ProPresenterLayout mainWindow = (this.MainWindow as Plugin.ProPresenterLayout);
                (this.MainWindow as Plugin.ProPresenterLayout).ProcessArguments(args);
               
                // During thumbnail cache creation, Visibility is set to Hidden before Show is
                // called.
                if (mainWindow.CreatingThumbCache == true) { mainWindow.Visibility = System.Windows.Visibility.Hidden; }
                this.MainWindow.Show();

                mainWindow.CheckForAvailableModulesOnFirstLaunch();
            }
        }
    }
}
