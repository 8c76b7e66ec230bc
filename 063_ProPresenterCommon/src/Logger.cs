/*
 * Writes timestamped, level-tagged lines to one log file per run through a single process-wide
 * instance created on first use. The constructor fixes the file name from the entry assembly's
 * version and the start time. Each Write creates the folder when needed and appends one line under
 * a lock. When the file can't be written, the line goes to Trace output instead.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace ProPresenter.Common
{
    /// <summary>
    /// The shared log: appends to SupportFiles\Logs\&lt;version&gt;\log-&lt;version&gt;-&lt;start time&gt;.log
    /// under the program's application data folder, one file per run.
    /// </summary>
    public class Logger : ILogger
    {
        /// <summary>
        /// Lazy builds the logger once, on the first Instance read, and its default mode is
        /// thread-safe.
        /// </summary>
        private static readonly Lazy<Logger> _instance = new Lazy<Logger>(() => new Logger(DefaultLogFolder()));
        private readonly object _sync = new object();

        public static Logger Instance
        {
            get { return _instance.Value; }
        }

        public string LogFilePath { get; private set; }

        public Logger(string logFolder)
        {
            string version = VersionName();
            this.LogFilePath = Path.Combine(logFolder, version, "log-" + version + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".log");
        }

        private static string DefaultLogFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelvoVio", "ProPresenter", "SupportFiles", "Logs");
        }

        private static string VersionName()
        {
            // Falls back to this library's own version when there is no entry assembly.
            Assembly assembly = Assembly.GetEntryAssembly() ?? typeof(Logger).Assembly;
            return "Y" + assembly.GetName().Version.ToString().Replace('.', '-');
        }

        public void Debug(string message) { Write("DEBUG", message); }

        public void Info(string message) { Write("INFO", message); }

        public void Warning(string message) { Write("WARN", message); }

        public void Error(string message) { Write("ERROR", message); }

        public void Error(string message, Exception exception)
        {
            // The exception's ToString, with type, message and stack, goes on the following lines.
            Write("ERROR", exception == null ? message : message + Environment.NewLine + exception);
        }

        private void Write(string level, string message)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff") + " " + level + " " + message;
            lock (_sync)
            {
                try
                {
                    // This runs on each write, so a deleted log folder is created again;
                    // CreateDirectory does nothing when the folder exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(this.LogFilePath));
                    File.AppendAllText(this.LogFilePath, line + Environment.NewLine);
                }
                catch (IOException)
                {
                    // File errors never reach the caller. The line goes to Trace instead and is
                    // not retried; other exception types are not caught.
                    Trace.WriteLine(line);
                }
                catch (UnauthorizedAccessException)
                {
                    Trace.WriteLine(line);
                }
            }
        }
    }
}
