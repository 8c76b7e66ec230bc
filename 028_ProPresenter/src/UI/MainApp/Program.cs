/*
 * Starts the application: it logs the start and the executing assembly's full name, then sets the
 * message box service. It may then block until another process exits, runs the app, and shuts down
 * CEF. Any startup failure is caught and logged, so the CEF shutdown and the final log line are
 * reached whether the app returns normally or fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using ProPresenter.Common;
using ProPresenter.UI.Common;

using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Reflection;


namespace ProPresenter.UI.MainApp
{
    static class Program
    {
        [DllImport("kernel32.dll")]
        public static extern IntPtr LoadLibraryW([MarshalAs(UnmanagedType.LPWStr)]string lpLibFileName);

        [DllImport("user32.dll")]
        internal static extern bool ShowWindow(IntPtr hWnd, uint style);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);       

        [STAThread]
        static void Main(string[] args)
        {
            RVLogManager.Logger.Info("Main Started.");

            try
            {
                // Failing to read or log the assembly name is silently ignored, so startup
                // continues.
                Assembly assm0 = Assembly.GetExecutingAssembly();
                RVLogManager.Logger.Info("Assembly: " + assm0.FullName);
            }
            catch
            {

            }


            LocalizationSettings.CurrentSetting.MessageBoxService = new MessageBoxManager();

            // Runs before the app is created, so the app does not start until the awaited process
            // has ended.
            waitforExit( args );

            Application.SetCompatibleTextRenderingDefault(false);
            RVDefinitionApp app = new RVDefinitionApp();
            try
            {
                RVLogManager.Logger.Info("App Started.");
                app.Run(args);
            }
            catch (Microsoft.VisualBasic.ApplicationServices.CantStartSingleInstanceException)
            {
                RVLogManager.Logger.Info("Another app already running.");
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Info("App Failure: " + ex.ToString());                
            }

            // Reached after both normal return and caught failures, since the try block catches
            // every exception type.
            ShutdownCEF();

            RVLogManager.Logger.Info("Main Ended.");
        }

        private static void ShutdownCEF()
        {
            try
            {
                RVLogManager.Logger.Info("Program::ShutdownCEF   Shutting down CEF...");
                // Any exception during shutdown is swallowed so Main can still log its end.
                CefSharp.Cef.Shutdown();
            }
            catch ( Exception )
            {

            }
        }

        /// <summary>
        /// Waits only with at least two arguments, one of which is "emptycache" or
        /// "relocateappdata" (in any position), and a first argument that parses as an int. For
        /// example, {"1234","emptycache"} blocks until process 1234 exits, while {"emptycache"}
        /// alone does nothing.
        /// </summary>
        private static void waitforExit( string[] args )
        {
            if ( args.Length > 1 )
            {
                if ( args.Contains( "emptycache" ) || args.Contains( "relocateappdata" ) )
                {
                    int ppid;
                    if ( int.TryParse( args[0], out ppid ) )
                    {
                        try
                        {
                            // Throws ArgumentException if no process with that id is running; that
                            // is caught below, so startup continues without waiting.
                            Process proc = Process.GetProcessById( ppid );
                            if ( proc != null )
                            {
                                Trace.WriteLine( "Wait for process end...." );
                                proc.WaitForExit();
                                Trace.WriteLine( "Process end...." );
                            }
                        }
                        catch ( ArgumentException )
                        {
                        }
                    }
                }
            }
        }
    }
}
