/*
 * Entry point of the crash-recovery process, which checks the four arguments written by
 * CrashHelper.ShowCrashReport and shows the crash file's text in CrashWindow. If the user picks
 * relaunch, it restarts the app executable with the saved arguments.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;

namespace Pro.CrashRecovery
{
    public static class Entry
    {
        private const int NormalExitCode = 0;
        private const int InvalidArgsCode = -1;
        private const int ErrorExitCode = -2;

        /// <summary>
        /// WPF windows need a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            try
            {
                if (args.Length != 4)
                {
                    return InvalidArgsCode;
                }

                var appName = args[0];
                var appExe = args[1];
                var arguments = args[2];
                var crashFilename = args[3];
                // The relaunch arguments may be empty, and in that case the app is restarted with
                // no arguments.
                if (string.IsNullOrWhiteSpace(appName)
                    || string.IsNullOrWhiteSpace(appExe)
                    || string.IsNullOrWhiteSpace(crashFilename))
                {
                    return InvalidArgsCode;
                }

                var detailsFile = File.ReadAllText(crashFilename);
                var cr = new CrashWindow()
                {
                    AppName = appName,
                    CrashDetails = detailsFile
                };

                if (cr.ShowDialog() == true)
                {
                    System.Diagnostics.Process.Start(new ProcessStartInfo(appExe, arguments)
                    {
                         UseShellExecute = true
                    });
                }

                return NormalExitCode;
            }
            catch
            {
                // Any failure, such as a missing or unreadable crash file, ends with -2 instead of
                // an unhandled exception.
                return ErrorExitCode;
            }
        }
    }
}
