/*
 * Wires the application into App Center analytics and crash reporting, and builds the file names
 * its crash reports use. A host calls SetAppInfoProvider once with a callback that supplies the
 * report folder, the log file and the app name, and that call starts App Center with its settings
 * kept in a config file under the report folder. When a crash is sent, the attachment callback
 * looks in that folder for a minidump named in the GetReportName layout for the crash time, and
 * attaches it along with the log file's text. ReportCrash pushes a caught crash through App
 * Center's unhandled-exception path.
 */
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Utils;
using Pro.Common.DataStore;
using Pro.Common.Logging;
using Pro.Common.Versioning;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Pro.Reporting
{
    public static class Reporter
    {
        /// <summary>
        /// Names have minute precision, so a dump is found only if its name carries the same local
        /// minute as the crash time.
        /// </summary>
        private const string DateTimeFormat = "yyyy-MM-dd-HHmm";

        private const string AppCenterSecret = "<APP_CENTER_SECRET>";

        /// <summary>
        /// Content type given to the attached minidump.
        /// </summary>
        private const string ReportDumpContentType = "application/x-binary";
        private const string InvokeUnhandledExceptionMethod = "InvokeUnhandledException";

        public delegate void AppInfoProviderDelegate(out string reportRootPath, out string logFileName, out string appName);

        /// <summary>
        /// Set by SetAppInfoProvider. While it is null, GetAppInfo falls back to
        /// DefaultAppInfoProvider.
        /// </summary>
        private static AppInfoProviderDelegate _appInfoProviderCB;

        /// <summary>
        /// Handed to App Center so that its settings live in AppCenter.config inside the report
        /// folder that the provider supplies.
        /// </summary>
        private class AppCenterSettingsFactory : IApplicationSettingsFactory
        {
            public IApplicationSettings CreateApplicationSettings()
            {
                GetAppInfo(out string reportRootPath, out string _, out string _);

                return new AppCenterSettings(reportRootPath);
            }
        }

        private class AppCenterSettings : StoreBase, IApplicationSettings
        {
            public AppCenterSettings(string reportRootPath) : base(Path.Combine(reportRootPath, "AppCenter.config"), true, false) { }

            public bool ContainsKey(string key) => throw new NotSupportedException();
            public void Remove(string key) => throw new NotSupportedException();

            /// <summary>
            /// Writes back every value it reads, so a default returned for a missing key is stored
            /// in the file from then on.
            /// </summary>
            T IApplicationSettings.GetValue<T>(string key, T defaultValue)
            {
                T value = base.GetValue(key, defaultValue);

                SetValue(key, value);

                return value;
            }

            /// <summary>
            /// Values are stored as their ToString text.
            /// </summary>
            void IApplicationSettings.SetValue(string key, object value) => SetValue(key, value.ToString());
        }

        private static void Startup()
        {
            AppCenter.SetApplicationSettingsFactory(new AppCenterSettingsFactory());

            AppCenter.SetCountryCode(RegionInfo.CurrentRegion.TwoLetterISORegionName);
            AppCenter.Start(AppCenterSecret, typeof(Analytics), typeof(Crashes));

            // Runs when a crash report is sent, so the provider's values are read at that point
            // and not at startup.
            Crashes.GetErrorAttachments = (ErrorReport report) =>
            {
                var errorAttachments = new System.Collections.Generic.List<ErrorAttachmentLog>();

                GetAppInfo(out string reportRootPath, out string logFileName, out string appName);

                // Matches names built like GetReportName for the crash's local time, such as
                // appName_time_a_b_c.mdmp. The three .+ parts stand for the version, the commit
                // hash and the machine name, and because .+ also spans underscores, a longer tail
                // matches too.
                var reportNameRegex = new Regex("^" + string.Join("_", Regex.Escape(appName),
                                                                       Regex.Escape(report.AppErrorTime.LocalDateTime.ToString(DateTimeFormat)),
                                                                       ".+",
                                                                       ".+",
                                                                       ".+") + "\\.mdmp$", RegexOptions.Compiled);

                try
                {
                    // Only the first matching file in the folder is attached.
                    var reportDumpName = Directory.GetFiles(reportRootPath).FirstOrDefault(f => reportNameRegex.IsMatch(Path.GetFileName(f)));

                    if (!string.IsNullOrEmpty(reportDumpName) && File.Exists(reportDumpName))
                    {
                        errorAttachments.Add(ErrorAttachmentLog.AttachmentWithBinary(File.ReadAllBytes(reportDumpName), Path.GetFileName(reportDumpName), ReportDumpContentType));
                    }

                    string reportBody;
                    // FileShare.Write lets the log be read while another writer still holds it
                    // open.
                    using (var sr = new StreamReader(File.Open(logFileName, FileMode.Open, FileAccess.Read, FileShare.Write)))
                    {
                        reportBody = sr.ReadToEnd();
                    }

                    errorAttachments.Add(ErrorAttachmentLog.AttachmentWithText(reportBody, GetReportName(appName, report.AppErrorTime.LocalDateTime) + "_Log.txt"));
                }
                catch { }

                // If a step throws, the attachments added before it are still returned, so a dump
                // can be sent without the log.
                return errorAttachments;
            };
        }

        public static void SetAppInfoProvider(AppInfoProviderDelegate appInfoProviderCB)
        {
            // A second non-null provider is rejected, so App Center is started only once by this
            // path.
            if (_appInfoProviderCB != null)
                throw new InvalidOperationException();

            _appInfoProviderCB = appInfoProviderCB;

            Startup();
        }

        private static void DefaultAppInfoProvider(out string reportRootPath, out string logFileName, out string appName)
        {
            reportRootPath = string.Empty;
            logFileName = string.Empty;
            // The report folder and log file are left empty, and the app name is the entry
            // assembly's file name without its extension.
            appName = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
        }

        internal static void GetAppInfo(out string reportRootPath, out string logFileName, out string appName)
        {
            (_appInfoProviderCB ?? DefaultAppInfoProvider)(out reportRootPath, out logFileName, out appName);
        }

        /// <summary>
        /// Stamps the name with the current local time. Spaces and dots in the version become
        /// underscores and parentheses are dropped, so "x.y (z)" becomes "x_y_z".
        /// </summary>
        internal static string GetReportName(string appName) => GetReportName(appName, DateTime.Now);

        // Multiple dots (.) in file name causes the mini-dump to be corrupted
        private static string GetReportName(string appName, DateTime reportTime) => string.Join("_", appName,
                                                                                                     reportTime.ToString(DateTimeFormat),
                                                                                                     VersionInfo.DisplayAppVersion.Replace(' ', '_').
                                                                                                                                   Replace('.', '_').
                                                                                                                                   Replace("(", "").
                                                                                                                                   Replace(")", ""),
                                                                                                     VersionInfo.CommitHash,
                                                                                                     Environment.MachineName);

        public static void ReportCrash(Crash crash)
        {
            // Looks up App Center's non-public InvokeUnhandledException instance method by
            // reflection.
            MethodInfo invokeUnhandledExceptionMethod = typeof(ApplicationLifecycleHelper).GetMethod(InvokeUnhandledExceptionMethod, BindingFlags.Instance | BindingFlags.NonPublic);
            if (invokeUnhandledExceptionMethod != null)
            {
                // Passes a null sender and the crash's exception, so the exception is reported
                // along the same path as an unhandled one. If the method is not found, only a
                // warning is logged.
                invokeUnhandledExceptionMethod.Invoke(ApplicationLifecycleHelper.Instance, new object[] { null, crash.Exception });
            }
            else
            {
                Log.Warning("Failed to report the crash");
            }
        }
    }
}
