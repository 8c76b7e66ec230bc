/*
 * Builds a plain-text crash report from the stored crash info and details about the machine, then
 * uploads it as a multipart form post and shows the server's reply in a message box. When the send
 * command runs, SendCrashReportCommand_Executed starts DoTask on a worker task and waits for it to
 * finish. DoTask calls UploadFile, then removes the stored crash info. UploadFile gets its text
 * from GetCrashReport, which uses GetSystemInfo and, through it, the CPU speed, app domain and
 * framework version helpers. Every builder reads the shared static RVCrashInfo.CrashInfo, so a
 * report is only produced when that is set. Discard removes the stored info before closing, while
 * remind-me-later only closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using ProPresenter.Common;
using System.Windows.Input;
using ProPresenter.UI.Common;
using System.Net;
using System.IO;
using ProPresenter.UI.Plugin.ViewModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Management;
using ProPresenter.UI.Plugin.Resources;
using System.Reflection;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Plugin
{

    public partial class RVCrashReporterDialog : RVWindow
    {
        /// <summary>
        /// Static, so one command object is shared by every instance of this dialog; its handlers
        /// are SendCrashReportCommand_CanExecute and SendCrashReportCommand_Executed below.
        /// </summary>
        public static RoutedCommand SendCrashReportCommand = new RoutedCommand();

        #region Constructors

        public RVCrashReporterDialog()
        {
            InitializeComponent();

            // Any failure while setting the owner is ignored, so construction still completes and
            // the dialog can open without an owner.
            try
            {
                SetupOwnerToMainWindow(this);
            }
            catch (Exception) { }
        }

        #endregion
      
        #region Report Generation

        /// <summary>
        /// Upload file and gather information
        /// </summary>
        private void UploadFile()
        {
            
                // GetCrashReport appends headings whenever crash info exists, so an empty string
                // here means RVCrashInfo.CrashInfo was null and nothing is sent.
                string crashReport = GetCrashReport();

                if (!crashReport.Equals(string.Empty))
                {
                    // The encoding to use when converting the content of crash report
                    const string CONTENT_TYPE = "text/plain";
                    // The UTF-8 bytes of the report become the body of the uploaded file part.
                    byte[] fileContents = Encoding.UTF8.GetBytes(crashReport);

                    // parameter required to send
                    Dictionary<string, object> parameters = new Dictionary<string, object>();

                    // With today's local date and a user name N, this gives "yyyy-MM-dd_N.txt";
                    // the name is used exactly as stored.
                    string fileName = GetFileName();
                    // The file travels in the form field "crashlog".
                    parameters.Add("crashlog", new RVHttpPostManager.FileParameter(fileContents, fileName, CONTENT_TYPE));
                    string serviceUrl = "https://crashreports.example/crashreporter/propresenter5.php";
                    const string UPLOAD_CONTENT_TYPE = "UKCrashReporter";

                    HttpWebResponse webResponse;

                    // Any exception from posting or reading the reply is only logged, and in that
                    // case the user sees no message.
                    try
                    {
                        // This runs on the worker task started by SendCrashReportCommand_Executed,
                        // so the message boxes below are sent to the UI thread through the
                        // dispatcher.
                        webResponse = RVHttpPostManager.MultipartFormDataPost(serviceUrl, UPLOAD_CONTENT_TYPE, parameters);
                        string fullResponse;

                        if (webResponse != null)
                        {
                            StreamReader responseReader = new StreamReader(webResponse.GetResponseStream());

                            fullResponse = responseReader.ReadToEnd();
                            // A blank reply body is replaced with the success text, so the user
                            // always sees a message when a response arrives.
                            if (fullResponse.Equals(string.Empty))
                            {
                                fullResponse = RVCrashReporterResources.SENT_SUCCESSFUL;
                            }

                            // BeginInvoke queues the box without waiting. The UI thread is blocked
                            // in Wait in SendCrashReportCommand_Executed, so the box appears only
                            // after the upload task has finished.
                            Application.Current.Dispatcher.BeginInvoke((Action)delegate
                             {
                                 RVMessageBox.Show(fullResponse, RVCrashReporterResources.REPORT_RESPONSE, RVMessageButtons.Ok);
                             });

                            webResponse.Close();
                        }
                        else
                        {
                            // A null response from the post helper counts as a failed send.
                            Application.Current.Dispatcher.BeginInvoke((Action)delegate
                            {
                                RVMessageBox.Show(RVCrashReporterResources.UNABLE_TO_SEND, RVMessageButtons.Ok, null);
                            });
                        }

                    }
                    catch (Exception ex) { RVLogManager.Logger.Error(ex.ToString()); }
                }      
        }

        /// <summary>
        /// Gets the crash information required to upload file
        /// </summary>
        /// <returns></returns>
        private string GetCrashReport()
        {
            // The sections are user details, error description, system info, stack trace and
            // logged exceptions, in that order, each set off by a CRLF heading.
            StringBuilder strBldr = new StringBuilder();
            if (RVCrashInfo.CrashInfo != null)
            {
                strBldr.Append("User Information : \r\n\r\n");
                strBldr.Append("User Name: ");
                strBldr.Append(RVCrashInfo.CrashInfo.Name);
                strBldr.Append("\r\n");
                strBldr.Append("User Email: ");
                strBldr.Append(RVCrashInfo.CrashInfo.EMail);
                strBldr.Append("\r\n");
                strBldr.Append("User Phone: ");
                strBldr.Append(RVCrashInfo.CrashInfo.PhoneNo);

                strBldr.Append("\r\n");
                strBldr.Append(RVCrashInfo.CrashInfo.ErrorDescription);
                strBldr.Append("\r\n");

                strBldr.Append("\r\nSystem Information : \r\n\r\n");
                // GetSystemInfo returns an empty string if anything fails, which leaves this
                // section blank but keeps the rest of the report.
                string systemInfo = GetSystemInfo();
                strBldr.Append(systemInfo);

                strBldr.Append("\r\n\r\nStack Trace : \r\n\r\n");
                strBldr.Append(RVCrashInfo.CrashInfo.ErrorStack);

                strBldr.Append("\r\n\r\nLogged Exceptions : \r\n\r\n");
                strBldr.Append(RVCrashInfo.CrashInfo.LoggedExceptions);
            }

            return strBldr.ToString();
        }

        /// <summary>
        /// Gets the file name required to upload file.
        /// </summary>
        /// <returns></returns>
        private string GetFileName()
        {
            StringBuilder strBldr = new StringBuilder();
            if (RVCrashInfo.CrashInfo != null)
            {
                // Reports from the same user on the same day get the same file name.
                strBldr.Append(DateTime.Now.Date.ToString("yyyy-MM-dd"));
                strBldr.Append("_");
                strBldr.Append(RVCrashInfo.CrashInfo.Name);
                strBldr.Append(".txt");
            }

            return strBldr.ToString();
        }

        /// <summary>
        /// Gets the info required at the time of crash report generation.
        /// </summary>
        /// <returns></returns>
        private string GetSystemInfo()
        {
            StringBuilder strBldr;
            string systemInfoLines;

            try
            {
                strBldr = new StringBuilder();

                // The system information items come from the About view model, so the list matches
                // what that view model exposes.
                RVAboutProPresenterViewModel vm = new RVAboutProPresenterViewModel();

                //Getting the system info from the About view model's System Properties.
                if (vm != null)
                {
                    // The items are copied into a new collection before they are iterated.
                    RVObservableCollection<RVSystemInfoItem> systemInfo = new RVObservableCollection<RVSystemInfoItem>(vm.SystemInformation);

                    foreach (RVSystemInfoItem item in systemInfo)
                    {
                        strBldr.Append(item.DetailName + ": ");
                        // Multi-line values are flattened so that each item stays on one "name:
                        // value" line; for example "A\r\nB" becomes "A,B".
                        string result = item.ActualSpecificaton.Replace("\r\n", ",");
                        strBldr.Append(result + "\r\n");
                    }
                }

                strBldr.Append("CPU Speed: ");
                // CPUSpeed returns 0 when the query fails, so "0 Mhz" means the speed could not be
                // read.
                uint cpuSpeed = CPUSpeed();
                strBldr.Append(cpuSpeed + " Mhz");
                strBldr.Append("\r\n");

                strBldr.Append("Process: ");
                Process currentProcess = Process.GetCurrentProcess();
                Assembly executingAssembly = Assembly.GetExecutingAssembly();

                strBldr.Append(currentProcess.ProcessName);
                strBldr.Append(" [");
                strBldr.Append(currentProcess.Id);
                strBldr.Append("]");
                strBldr.Append("\r\n");

                strBldr.Append("Current Directory: ");
                strBldr.Append(Environment.CurrentDirectory);
                strBldr.Append("\r\n");

                strBldr.Append("Current BaseDirectory: ");
                strBldr.Append(AppDomain.CurrentDomain.BaseDirectory);
                strBldr.Append("\r\n");

                strBldr.Append("Identifier: ");
                strBldr.Append("com.example.ProPresenter6");
                strBldr.Append("\r\n");

                strBldr.Append("Version: ");
                strBldr.Append(executingAssembly.FullName);
                strBldr.Append("\r\n");

                strBldr.Append("Code Type: ");
                strBldr.Append(Environment.Version);
                strBldr.Append("\r\n");

                strBldr.Append("Parent Process: ");
                strBldr.Append(currentProcess.ProcessName);
                strBldr.Append(" [");
                strBldr.Append(currentProcess.Id);
                strBldr.Append("]");
                strBldr.Append("\r\n");

                strBldr.Append("Date/Time: ");
                strBldr.Append(DateTime.Now);
                strBldr.Append("\r\n");

                strBldr.Append("OS Version: ");
                strBldr.Append(Environment.OSVersion);
                strBldr.Append("\r\n");

                strBldr.Append("Report Version: ");
                strBldr.Append("6");
                strBldr.Append("\r\n");

                strBldr.Append("Exception Type: ");
                // This line is reached only through GetCrashReport, which has already checked that
                // CrashInfo is not null.
                strBldr.Append(RVCrashInfo.CrashInfo.ErrorType);
                strBldr.Append("\r\n");

                strBldr.Append("Crashed Thread: ");
                // The id is the OS id of the thread building the report, which here is the upload
                // task's worker thread.
                strBldr.Append(AppDomain.GetCurrentThreadId());
                // The elapsed wall-clock time since the process started, printed as a TimeSpan.
                strBldr.Append("\r\nApplication's Runtime: " + ( DateTime.Now - currentProcess.StartTime).ToString());
                strBldr.Append("\r\nTotal Processor Time: " + currentProcess.TotalProcessorTime.ToString());
                strBldr.Append("\r\nPrivate Memory Usage: " + currentProcess.PrivateMemorySize64.ToString() + " Bytes");
                strBldr.Append("\r\nWorking Set: " + currentProcess.WorkingSet64.ToString() + " Bytes");
                strBldr.Append("\r\nPeak Working Set: " + currentProcess.PeakWorkingSet64.ToString() + " Bytes");

                strBldr.Append("\r\n\r\nApp Domains:\r\n");
                List<AppDomain> appDomains = GetAppDomains();

                foreach (var appDomain in appDomains)
                {
                    strBldr.Append(appDomain.FriendlyName + "\r\n");
                }

                strBldr.Append("\r\nInstalled .Net Frameworks:\r\n");
                List<string> frameworkVersions = FindDotNetVersions();

                foreach (string frameworkVersion in frameworkVersions)
                {
                    strBldr.Append(frameworkVersion + "\r\n");
                }

                strBldr.Append("\r\n64-bit Process: " + Environment.Is64BitProcess);
                strBldr.Append("\r\n64-bit OS: " +Environment.Is64BitOperatingSystem);

                systemInfoLines = strBldr.ToString();
            }
            catch (Exception ex)
            {
                // A failure anywhere in the block discards everything built so far; after logging,
                // the whole section becomes an empty string.
                RVLogManager.Logger.Error(ex.ToString());
                systemInfoLines = "";
            }

            return systemInfoLines;
        }

        /// <summary>
        /// Finds the .Net Frameworks installed.
        /// </summary>
        /// <returns></returns>
        private List<string> FindDotNetVersions()
        {
            List<string> frameworkVersions = new List<string>();

            const string SETUP_KEY = @"SOFTWARE\Microsoft\NET Framework Setup\NDP";
            // Each child key under this machine-wide NDP key is read as one installed framework
            // entry.
            Microsoft.Win32.RegistryKey setupKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SETUP_KEY);
            string[] versionKeyNames = setupKey.GetSubKeyNames();
            foreach (string versionKeyName in versionKeyNames)
            {
                Microsoft.Win32.RegistryKey key = setupKey.OpenSubKey(versionKeyName);

                try
                {
                    if (key != null)
                    {
                        // For the v4 key, the Client and Full subkeys are read instead of the key
                        // itself, so v4 can add up to two lines.
                        if (key.Name.Equals(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\NET Framework Setup\NDP\v4"))
                        {
                            Microsoft.Win32.RegistryKey v4Key = key;
                            key = v4Key.OpenSubKey("Client");
                            if (key != null && !String.IsNullOrEmpty((string)key.GetValue("Version")))
                            {
                                frameworkVersions.Add("Version " + (string)key.GetValue("Version"));
                            }
                            key = v4Key.OpenSubKey("Full");
                            if (key != null && !String.IsNullOrEmpty((string)key.GetValue("Version")))
                            {
                                frameworkVersions.Add("Version " + (string)key.GetValue("Version"));
                            }
                        }
                        else if (!String.IsNullOrEmpty((string)key.GetValue("Version")))
                        {
                            frameworkVersions.Add("Version " + (string)key.GetValue("Version"));
                        }
                    }
                }
                catch { }
            }

            return frameworkVersions;
        }

        /// <summary>
        /// Gets the app domains.
        /// </summary>
        /// <returns></returns>
        private List<AppDomain> GetAppDomains()
        {
            List<AppDomain> appDomains = new List<AppDomain>();

            IntPtr enumHandle = IntPtr.Zero;

            // Creates a COM object from the given CLSID and casts it to the runtime host type. The
            // finally block closes the enumeration handle and releases this object on every path.
            mscoree.CorRuntimeHost rh = (mscoree.CorRuntimeHost)(Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("CB2F6723-AB3A-11D2-9C40-00C04FA30A3E"))));

            try
            {
                rh.EnumDomains(out enumHandle);

                object domain = null;
                // The loop ends when NextDomain yields null; each non-null result is cast to
                // AppDomain.
                while (true)
                {
                    rh.NextDomain(enumHandle, out domain);

                    if (domain == null)
                        break;

                    AppDomain ad = (AppDomain)domain;

                    appDomains.Add(ad);
                }
                return appDomains;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // On failure the exception is written to the console and null is returned instead
                // of a list.
                return null;
            }
            finally
            {
                rh.CloseEnum(enumHandle);

                Marshal.ReleaseComObject(rh);
            }
        }

        /// <summary>
        /// Return the CPU speed
        /// </summary>
        /// <returns>CPU speed</returns>
        private uint CPUSpeed()
        {
            // Queries WMI Win32_Processor for the processor with DeviceID 'CPU0' only;
            // CurrentClockSpeed is in MHz. Any exception is logged and gives 0.
            try
            {
                // getting CPU speed information
                ManagementObject cpu = new ManagementObject("Win32_Processor.DeviceID='CPU0'");
                uint sp = 0;
                if (cpu != null)
                {
                    sp = (uint)(cpu["CurrentClockSpeed"]);
                    cpu.Dispose();
                }
                return sp;
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
                return 0;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Handles click event of discard button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DiscardButton_Click(object sender, RoutedEventArgs e)
        {
            // Discard drops the stored crash info, whereas RemindMeLaterButton_Click closes
            // without removing it, so the info stays stored.
            RVCrashInfo.Remove();
            this.Close();
        }

        private void RemindMeLaterButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void SendCrashReportCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The command is always enabled, whether or not crash info exists.
            e.CanExecute = true;
        }

        /// <summary>
        /// Handles send command execution
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendCrashReportCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The upload runs on a worker task, but Wait blocks the calling UI thread until the
            // upload and the removal are done. Only then does the dialog close.
            Task taskSendReport = Task.Factory.StartNew(() => { DoTask(); },
                                             TaskCreationOptions.AttachedToParent);
            taskSendReport.Wait();

            this.Close();           
        }
        
        /// <summary>
        /// Task to upload file and remove crash info
        /// </summary>
        private void DoTask()
        {
            UploadFile();
            // Removal follows every upload attempt, including failed sends, because UploadFile
            // catches and logs errors from the post.
            RVCrashInfo.Remove();
        }

        #endregion
    }
}
