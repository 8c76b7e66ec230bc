/*
 * Polls the Windows hosts file once a minute and raises ReferenceDetected whenever its text
 * contains the ServerReference constant, ignoring case.
 */
using System;

using System.Windows.Threading;
using Pro.Common.Logging;
using System.Management;
using System.IO;
using Pro.Common.Utility;

namespace Pro.Registration
{
    internal static class HostsFileChecker
    {
        private static readonly string HostsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), @"system32\drivers\etc\hosts");
        private const string ServerReference = "melvovio";
        private static readonly TimeSpan Interval = TimeSpan.FromMinutes(1);

        private static readonly DispatcherTimer _hostsFileTimer;

        public static event Action ReferenceDetected;

        /// <summary>
        /// The timer starts on the first use of this class, such as subscribing to the event. A
        /// DispatcherTimer ticks on the dispatcher of the thread that triggered it.
        /// </summary>
        static HostsFileChecker()
        {
            _hostsFileTimer = new DispatcherTimer() { Interval = Interval };
            _hostsFileTimer.Tick += (s, e) => CheckHostsFile();
            _hostsFileTimer.Start();
        }

        private static void CheckHostsFile()
        {
            var hostsFile = File.ReadAllText(HostsFile);
            // The event fires on every tick while the text remains, not just once.
            if (hostsFile.IndexOf(ServerReference, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                Log.Warning($"Hosts File Reference Detected");
                ReferenceDetected?.Invoke();
            }
        }
    }
}
