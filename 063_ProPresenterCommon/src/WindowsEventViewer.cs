using System.Diagnostics;

namespace ProPresenter.Common
{
    /// <summary>
    /// Writes entries to the Windows Application event log under a program's own source.
    /// </summary>
    public static class WindowsEventViewer
    {
        /// <summary>
        /// Creating the source needs administrator rights the first time; the entry is then written
        /// as information.
        /// </summary>
        public static void WriteLog(string source, string message)
        {
            if (!EventLog.SourceExists(source))
            {
                EventLog.CreateEventSource(source, "Application");
            }
            EventLog.WriteEntry(source, message, EventLogEntryType.Information);
        }
    }
}
