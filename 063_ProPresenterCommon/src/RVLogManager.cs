/*
 * Collects a crash-report text and saves, shows or uploads it. The static constructor starts
 * LoggedException with a template user section, then appends system details from GetSystemInfo,
 * which gathers hardware, process, AppDomain and .NET Framework data. LogCrashReport appends
 * exception chains to that shared builder, sets a flag and saves a crash file. SendLoggedCrashes
 * later uploads the builder as a text file through RVHttpPostManager, but only when that flag is
 * set. ShowCrashReport saves a crash file and hands the exception to a UI hook, and the
 * ShowMessage overloads show text through a UI hook or a message box.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Management;
using ProPresenter.Common;

using MessageBox = System.Windows.Forms.MessageBox;

namespace ProPresenter.Common
{
    /// <summary>
    /// Has only static members and a private constructor, so it is used without instances.
    /// </summary>
    public class RVLogManager
    {
        /// <summary>
        /// Set by LogCrashReport and not cleared in this class; SendLoggedCrashes uploads only
        /// while it is true, so a report holding just the header and system section is never sent.
        /// </summary>
        private static bool _anyLoggedExceptions;

        /// <summary>
        /// Shared for the life of the process; every LogCrashReport call appends to it, so it only
        /// grows.
        /// </summary>
        public static StringBuilder LoggedException { get; private set; }

        /// <summary>
        /// Resolves to the Logger singleton on each access; both this class and RVHttpPostManager
        /// write their error and info lines through it.
        /// </summary>
        public static ILogger Logger
        {
            get
            {
                return ProPresenter.Common.Logger.Instance;
            }
        }

        /// <summary>
        /// Runs once, before the first use of any static member, so the system section (including
        /// its Date/Time and runtime figures) describes that moment, not the time of a later crash.
        /// </summary>
        static RVLogManager()
        {
            LoggedException = new StringBuilder();

            LoggedException.Append("User Information : \r\n\r\n");
            LoggedException.Append("User Name: ");
            LoggedException.Append("ProPC Support");
            LoggedException.Append("\r\n");
            LoggedException.Append("User Email: ");
            LoggedException.Append("support@example.com");
            LoggedException.Append("\r\n");
            LoggedException.Append("User Phone: ");
            LoggedException.Append("555-010-0100");
            LoggedException.Append("\r\n");
            LoggedException.Append("I was doing the following at the time of the crash:");
            LoggedException.Append("\r\n");
            LoggedException.Append("- Step One");
            LoggedException.Append("\r\n");
            LoggedException.Append("- Step Two");
            LoggedException.Append("\r\n");
            LoggedException.Append("- ...");
            LoggedException.Append("\r\n");
            LoggedException.Append("\r\nSystem Information : \r\n\r\n");

            // GetSystemInfo returns an empty string on failure, in which case the report ends
            // right after the user section.
            string systemInfo = GetSystemInfo();
            LoggedException.Append(systemInfo);

        }

        private RVLogManager()
        {

        }

        /// <summary>
        /// Method to get System Information
        /// </summary>
        /// <returns>Returns a String with System Info</returns>
        private static string GetSystemInfo()
        {
            // The whole builder lives inside the try, so a failure in any step discards all system
            // text gathered up to that point.
            try
            {
                StringBuilder systemInfo = new StringBuilder();

                SystemInfo systeminfo = new SystemInfo();

                // Display system information:
                if (systeminfo != null)
                {
                    ObservableCollection<SystemInfoItem> items = new ObservableCollection<SystemInfoItem>(systeminfo.SystemInformation);

                    foreach (SystemInfoItem item in items)
                    {
                        systemInfo.Append(item.DetailName + ": ");
                        // Multi-line specifications are flattened with commas so each item stays
                        // on one line; two lines A and B become A,B.
                        string speck = item.ActualSpecificaton.Replace("\r\n", ",");
                        systemInfo.Append(speck + "\r\n");
                    }
                }

                systemInfo.Append("CPU Speed: ");
                // CPUSpeed returns 0 when the WMI lookup fails, so "0 Mhz" means the speed could
                // not be read.
                uint cpuSpeed = CPUSpeed();
                systemInfo.Append(cpuSpeed.ToString() + " Mhz");

                systemInfo.Append("\r\n");

                systemInfo.Append("Process: ");

                Process currentProcess = Process.GetCurrentProcess();
                Assembly currentAssembly = Assembly.GetExecutingAssembly();

                systemInfo.Append(currentProcess.ProcessName);
                systemInfo.Append(" [");
                systemInfo.Append(currentProcess.Id);
                systemInfo.Append("]");

                systemInfo.Append("\r\n");

                systemInfo.Append("Current Directory: ");
                systemInfo.Append(Environment.CurrentDirectory);
                systemInfo.Append("\r\n");
                systemInfo.Append("Current BaseDirectory: ");
                systemInfo.Append(AppDomain.CurrentDomain.BaseDirectory);

                systemInfo.Append("\r\n");

                systemInfo.Append("Identifier: ");
                systemInfo.Append("com.example.ProPresenter6");
                systemInfo.Append("\r\n");

                systemInfo.Append("Version: ");
                systemInfo.Append(currentAssembly.FullName);

                systemInfo.Append("\r\n");

                systemInfo.Append("Code Type: ");
                systemInfo.Append(Environment.Version);
                systemInfo.Append("\r\n");

                systemInfo.Append("Parent Process: ");
                systemInfo.Append(currentProcess.ProcessName);
                systemInfo.Append(" [");
                systemInfo.Append(currentProcess.Id);
                systemInfo.Append("]");
                systemInfo.Append("\r\n");
                systemInfo.Append("Date/Time: ");
                systemInfo.Append(DateTime.Now);
                systemInfo.Append("\r\n");

                systemInfo.Append("OS Version: ");
                systemInfo.Append(Environment.OSVersion);

                systemInfo.Append("\r\n");

                systemInfo.Append("Report Version: ");
                systemInfo.Append("6");
                systemInfo.Append("\r\n");

                systemInfo.Append("Exception Type: ");
                systemInfo.Append("System.NonCritical");
                systemInfo.Append("\r\n");

                systemInfo.Append("Crashed Thread: ");
                // Records the OS thread id of whichever thread triggered the static constructor.
                systemInfo.Append(AppDomain.GetCurrentThreadId());
                // Elapsed time since the process started, formatted by TimeSpan, for example
                // 00:02:05.1234567 for just over two minutes.
                systemInfo.Append("\r\nApplication's Runtime: " + (DateTime.Now - currentProcess.StartTime).ToString());
                systemInfo.Append("\r\nTotal Processor Time: " + currentProcess.TotalProcessorTime.ToString());
                systemInfo.Append("\r\nPrivate Memory Usage: " + currentProcess.PrivateMemorySize64.ToString() + " Bytes");
                systemInfo.Append("\r\nWorking Set: " + currentProcess.WorkingSet64.ToString() + " Bytes");
                systemInfo.Append("\r\nPeak Working Set: " + currentProcess.PeakWorkingSet64.ToString() + " Bytes");          
                
                systemInfo.Append("\r\n\r\nApp Domains:\r\n");

                // Lists every AppDomain reported by the COM runtime host enumeration, not only the
                // current one.
                List<AppDomain> appDomains = GetAppDomains();
                foreach (AppDomain appDomain in appDomains)
                {
                    systemInfo.Append(appDomain.FriendlyName + "\r\n");
                }

                systemInfo.Append("\r\nInstalled .Net Frameworks:\r\n");

                List<String> dotNetVersions = FindDotNetVersions();
                foreach (string dotNet in dotNetVersions)
                {
                    systemInfo.Append(dotNet + "\r\n");
                }

                systemInfo.Append("\r\n64-bit Process: " + Environment.Is64BitProcess);
                systemInfo.Append("\r\n64-bit OS: " + Environment.Is64BitOperatingSystem);

                return systemInfo.ToString();
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Method to find .NET Versions
        /// </summary>
        /// <returns> a string list containing all versions</returns>
        private static List<string> FindDotNetVersions()
        {
            Microsoft.Win32.RegistryKey installedVersions = null;
            List<string> versions = new List<string>();

            string registryLocation = "SOFTWARE\\Microsoft\\NET Framework Setup\\NDP";

            // Reads the NDP key under HKEY_LOCAL_MACHINE; each of its subkeys is checked below for
            // a Version value.
            installedVersions = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryLocation);

            string[] names = installedVersions.GetSubKeyNames();
            foreach (string version in names)
            {
                Microsoft.Win32.RegistryKey regKey = installedVersions.OpenSubKey(version);
                try
                {
                    // For v4 the Version values are read from its Client and Full subkeys instead
                    // of from v4 itself, so this branch can add two entries.
                    if (regKey.Name.Equals("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4"))
                    {
                        Microsoft.Win32.RegistryKey v4Key = regKey;
                        regKey = v4Key.OpenSubKey("Client");
                        if (regKey != null && !string.IsNullOrEmpty((string)regKey.GetValue("Version")))
                        {
                            versions.Add("Version " + (string)regKey.GetValue("Version"));
                        }

                        regKey = v4Key.OpenSubKey("Full");
                        if (regKey != null)
                        {
                            versions.Add("Version " + (string)regKey.GetValue("Version"));
                        }
                    }
                    else if (!string.IsNullOrEmpty((string)regKey.GetValue("Version")))
                    {
                        versions.Add("Version " + (string)regKey.GetValue("Version"));
                    }
                }
                catch
                {
                    // No problem, just try the next one
                }
            }

            return versions;
        }

        /// <summary>
        /// Method to get Application Domains
        /// </summary>
        /// <returns>returns a List of Application Domains</returns>
        private static List<AppDomain> GetAppDomains()
        {
            List<AppDomain> listDomains = new List<AppDomain>();

            // Get the CLR hosting runtime environment.
            const string hostId = "CB2F6723-AB3A-11D2-9C40-00C04FA30A3E";
            // Creates the runtime host COM object from the CLSID string above; the finally block
            // releases it on every path.
            mscoree.CorRuntimeHost host = (mscoree.CorRuntimeHost)Activator.CreateInstance(
                Marshal.GetTypeFromCLSID(new Guid(hostId))
                );

            IntPtr enumHandle = IntPtr.Zero;
            try
            {
                // Enumerate over the AppDomains in this runtime and add them to the list.
                host.EnumDomains(out enumHandle);
                object domain = null;
                while (true)
                {
                    // If the next AppDomain is null, stop processing.
                    host.NextDomain(enumHandle, out domain);
                    // NextDomain yields null once every domain has been returned, which ends the
                    // loop.
                    if (domain == null)
                        break;

                    AppDomain appDomain = (AppDomain)domain;
                    listDomains.Add(appDomain);
                }

                return listDomains;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // On failure the result is null rather than a partial list, and the error goes to
                // the console instead of Logger.
                return null;
            }
            finally
            {
                // Close the enumerator.
                host.CloseEnum(enumHandle);

                // Release the COM object.
                Marshal.ReleaseComObject(host);
            }
        }

        /// <summary>
        /// Method to find CPU Speed in Mhz
        /// </summary>
        /// <returns>speed in Mhz</returns>
        private static uint CPUSpeed()
        {
            try
            {
                // Looks up only the processor instance with DeviceID CPU0, so only that
                // processor's clock is reported.
                ManagementObject mo = new ManagementObject("Win32_Processor.DeviceID='CPU0'");
                uint sp = 0;

                if (mo != null)
                {
                    // The unboxing cast needs the property to hold a uint; any failure here,
                    // including a missing CPU0 instance, lands in the catch and yields 0.
                    sp = (uint)(mo["CurrentClockSpeed"]);
                    mo.Dispose();
                }

                return sp;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Saves the exception chain to a crash file, then passes the exception to the UI crash
        /// reporter if one is registered. Unlike LogCrashReport, it neither sets the upload flag
        /// nor appends to LoggedException.
        /// </summary>
        public static void ShowCrashReport(string message, Exception exception)
        {
            StringBuilder errorStack = new StringBuilder(String.Empty);
            // Walks the InnerException chain from the outermost exception inward; an outer
            // exception wrapping one inner exception gives two message-plus-trace blocks.
            for (Exception ex = exception; ex != null; ex = ex.InnerException)
            {
                errorStack.Append(ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }

            // Only the outermost exception's type is recorded as the error type.
            SaveCrashReport(errorStack.ToString(), exception.GetType().ToString());

            if (RVUIServices.ShowCrashReporter != null)
            {
                RVUIServices.ShowCrashReporter(exception);
            }
        }

        public static void LogCrashReport(string message, Exception exception)
        {
            // Setting the flag makes the next SendLoggedCrashes call upload the accumulated text.
            _anyLoggedExceptions = true;

            StringBuilder errorStack = new StringBuilder(String.Empty);

            for (Exception ex = exception; ex != null; ex = ex.InnerException)
            {
                errorStack.Append(ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
            }

            string stackTrace = errorStack.ToString();
            string exceptionType = exception.GetType().ToString();

            // Each call adds its own Stack Trace section, so several logged exceptions appear one
            // after another in the uploaded file.
            LoggedException.Append("\r\n\r\nStack Trace : \r\n\r\n");

            LoggedException.Append(stackTrace);
            LoggedException.Append("\r\n\r\n");

            SaveCrashReport(stackTrace, exceptionType);
        }

        public static void SendLoggedCrashes()
        {
            string error = LoggedException.ToString();

            if (_anyLoggedExceptions)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(error);

                var formDataDic = new Dictionary<string, object>();

                string fileName = GetFileName();
                // The key matches the part name that RVHttpPostManager writes, and that class
                // reads only this first entry.
                formDataDic.Add("crashlog", new RVHttpPostManager.FileParameter(bytes, fileName, "text/plain"));

                string postUrl = "https://crashreports.example/crashreporter/propresenter4.php";
                const string userAgent = "UKCrashReporter";

                // A null response means the post failed and the error was already logged; nothing
                // is retried, and the flag stays set.
                HttpWebResponse response = RVHttpPostManager.MultipartFormDataPost(postUrl, userAgent, formDataDic);
                if (response != null)
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream());
                    var message = sr.ReadToEnd();
                    // An empty reply from the server is logged as a success message; any other
                    // reply text is logged as it is.
                    if (message.Equals(string.Empty))
                    {
                        message = "Successfully sent!!!";
                    }
                    Logger.Info(message);
                    response.Close();
                }
            }
        }

        /// <summary>
        /// Produces yyyy-MM-dd_ProPcNonCritical.txt from the local date alone, so every upload on
        /// the same day carries the same name.
        /// </summary>
        private static string GetFileName()
        { 
            StringBuilder fileName = new StringBuilder();
            fileName.Append(DateTime.Now.Date.ToString("yyyy-MM-dd"));
            fileName.Append("_");
            fileName.Append("ProPcNonCritical");
            fileName.Append(".txt");

            return fileName.ToString();
        }

        /// <summary>
        /// Does nothing when the stack text is empty. Otherwise, unless a name is passed, it builds
        /// one from the current second, the machine name and the user name, so two saves within one
        /// second by the same user on the same machine get the same name.
        /// </summary>
        private static void SaveCrashReport(string errorStack, string errorType, string filename = "")
        {
            if (!String.IsNullOrEmpty(errorStack))
            {
                RVCrashInfo crashInfo = new RVCrashInfo(errorStack);
                crashInfo.ErrorType = errorType;
                if (String.IsNullOrEmpty(filename))
                {
                    filename = "ProPresenter_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss") + "_" +
                               Environment.MachineName + "_" + Environment.UserName + ".pro6crash";
                }
                crashInfo.Save(filename);
            }
        }

        /// <summary>
        /// Uses the registered UI hook when there is one and otherwise falls back to a Windows
        /// Forms message box titled with the localized PROPRESENTER resource. Every exception
        /// raised while showing is swallowed, so this never throws to its caller.
        /// </summary>
        public static void ShowMessage(string Message)
        {
            try
            {
                if (RVUIServices.ShowMessage != null)
                {
                    RVUIServices.ShowMessage(Message);
                }
                else
                {
                    MessageBox.Show(Message, LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("PROPRESENTER"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Follows the same path as the string overload and shows only the exception's Message.
        /// </summary>
        public static void ShowMessage(RVException ex)
        {
            try
            {
                if (RVUIServices.ShowMessage != null)
                {
                    RVUIServices.ShowMessage(ex.Message);
                }
                else
                {
                    MessageBox.Show(ex.Message, LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("PROPRESENTER"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
