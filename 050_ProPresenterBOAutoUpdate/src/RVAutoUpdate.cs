/*
 * Checks a configured server for a newer application build, downloads its installer and launches
 * it, all through one lazily created shared instance. DownloadUpdateInfo fetches a version XML
 * into the roaming application-data folder on a background worker. When that worker completes,
 * CompareVersions parses the XML, sets IsUpdateAvailable and fills in the release-note link,
 * installer URL and local installer path, and the XML is then deleted. DownloadUpdateSetup must
 * follow a successful check, because it reuses the URL and path filled in there; its completion
 * handler sets IsUpdateDownloaded. InstallDownloadedSetup then starts the installer and exits the
 * process. Both workers share the Download routine and the _downloadWorker field, and
 * AutoUpdateStatus stays non-idle between a start call and its completion handler.
 */
using Microsoft.Win32;
using ProPresenter.BO.AutoUpdate.Enums;
using ProPresenter.BO.Common;
using ProPresenter.BO.Registration;
using ProPresenter.Common;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;

namespace ProPresenter.BO.AutoUpdate
{
    /// <summary>
    /// RVAutoUpdate for ProPresenter Software
    /// </summary>
    public class RVAutoUpdate
    {
        /// <summary>
        /// Download file for update check from the provided url
        /// </summary>
        private string strCheckForUpdateUrl = null;

        /// <summary>
        /// Update File Path
        /// </summary>
        private string strDownloadVersionFilePath = null;

        /// <summary>
        /// Download url for the update setup
        /// </summary>
        private string strDownloadSetupUrl = null;

        /// <summary>
        /// Download file path for the update setup
        /// </summary>
        private string strDownloadSetupPath = null;

        /// <summary>
        /// Location of the XML that SaveDownloadedSetupInfo writes, recording where the installer
        /// was saved and which version it is.
        /// </summary>
        private string pro4DownloadedSetupInformationXMLPath = null;

        /// <summary>
        /// Current executing version
        /// </summary>
        private Version _installedVersion = null;

        /// <summary>
        /// URL for Update Release Notes
        /// </summary>
        private Uri releaseNoteURI = null;

        /// <summary>
        /// Latest version of the update
        /// </summary>
        private Version _latestVersion = null;

        /// <summary>
        /// Prompt text built by CompareVersions when a newer version is found; it stays empty until
        /// then.
        /// </summary>
        private string strUpdateVersionInformation = null;

        /// <summary>
        /// Background worker to process update download.
        /// </summary>
        private RVBackgroundWorker _downloadWorker = null;

        /// <summary>
        /// Event to fire up when an update is downloaded
        /// </summary>
        public EventHandler<RunWorkerCompletedEventArgs> _updateInfoDownloaded = null;

        /// <summary>
        /// Event to fire up when an update setup is downloaded
        /// </summary>
        public EventHandler<RunWorkerCompletedEventArgs> _updateSetupDownloaded = null;

        /// <summary>
        /// Version string the caller asked to ignore. It is compared as exact text against the
        /// server's Version element, so "6.1" and "6.1.0" do not match.
        /// </summary>
        private string _versionToSkip = null;

        #region Singleton Code
        /// <summary>
        /// Shared instance created by GetInstance. CloseAutoUpdate and RunSetup clear it, so the
        /// next GetInstance builds a fresh one.
        /// </summary>
        private static RVAutoUpdate _instance = null;
        /// <summary>
        /// Lock object that guards instance creation only.
        /// </summary>
        private static object _syncLock = new object();

        /// <summary>
        /// Fetches the only instance of the RVAutoUpdate object in run-time.
        /// Instantiates the object if it is not already instantiated.
        /// </summary>
        /// <returns>RVAutoUpdate instance</returns>
        public static RVAutoUpdate GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once an instance exists, and
            // the inner test stops two threads that both saw null from creating two instances.
            if (_instance == null)
            {
                lock(_syncLock)
                {
                    if (_instance == null)
                        _instance = new RVAutoUpdate();
                }
            }
            return _instance;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        private RVAutoUpdate()
        {
            // Every failure here is logged and rethrown, so GetInstance propagates it and leaves
            // the shared instance unset.
            try
            {
                StringBuilder strFilePath = new StringBuilder();
                // The base folder is the roaming application-data directory; every file path below
                // sits in a vendor subfolder of it.
                strFilePath.Append(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData));
                
                //Get the URL to download the setup from config file
                strCheckForUpdateUrl = ConfigurationSettings.AppSettings.Get("AutoUpdateServerURL");

                //Updates Download file path
                strDownloadVersionFilePath = strFilePath + "\\MelvoVio\\ProPresenterForWindowsVersion.xml";
                // This starts as the folder only. CompareVersions appends the server-supplied file
                // name, making it the full installer path used by the download and by RunSetup.
                strDownloadSetupPath = strFilePath + "\\MelvoVio\\";
                
                this.pro4DownloadedSetupInformationXMLPath =  strFilePath + "\\MelvoVio\\Pro4DownloadedSetupInformation.xml";

                _latestVersion = null;
                // The installed version is read from the assembly that holds this class, and the
                // server version must exceed it.
                _installedVersion = Assembly.GetExecutingAssembly().GetName().Version;
                strUpdateVersionInformation = "";
                // The setter is private; the workers' completion handlers are what set it back to
                // Idle.
                AutoUpdateStatus = RVAutoUpdateStatus.Idle;
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
                throw;
            }
        }
        #endregion

        #region Public APIs
        /// <summary>
        /// Path of the XML written by SaveDownloadedSetupInfo; it is fixed at construction and not
        /// checked for existence.
        /// </summary>
        public string Pro4SetupInformationXMLPath
        {
            get{return pro4DownloadedSetupInformationXMLPath;}
        }

        /// <summary>
        /// Release Note URI given by server in update info
        ///  xml
        /// </summary>
        public Uri ReleaseNoteURI
        {
            get { return releaseNoteURI; }
        }

        /// <summary>
        /// Returns the Version info of the update available
        /// </summary>
        public string UpdateAppVersion
        {
            // _latestVersion is filled in by CompareVersions whenever the server XML holds a
            // Version element.
            get { return _latestVersion.ToString(); }
        }

        /// <summary>
        /// Flag to check if an update is available
        /// </summary>
        public bool IsUpdateAvailable
        {
            // Set only by the info-download completion handler. It is true when the download
            // succeeded and CompareVersions found a newer, non-skipped version.
            get; private set;
        }

        /// <summary>
        /// Update information to be displayed to the user.
        /// </summary>
        public string UpdateInformation
        {
            get { return strUpdateVersionInformation; }
        }

        /// <summary>
        /// Flag to check if update is downloaded
        /// </summary>
        public bool IsUpdateDownloaded
        {
            // Set by the setup-download completion handler; it is true only when that worker
            // neither failed nor was cancelled.
            get; private set;
        }

        /// <summary>
        /// Flag to check if AutoUpdate is busy
        /// </summary>
        public bool IsBusy
        {
            // True whenever a check or download worker has been started and its completion handler
            // has not yet run.
            get { return (AutoUpdateStatus == RVAutoUpdateStatus.Idle) ? false : true; }
        }

        /// <summary>
        /// Current Status of the AutoUpdate
        /// </summary>
        public RVAutoUpdateStatus AutoUpdateStatus
        {
            get; private set;
        }

        /// <summary>
        /// Starts the background worker to download update info.
        /// </summary>
        /// <param name="operationCompletedCallBack">Call back once the download is completed.</param>
        /// <returns>RVBackgroundWorker object to track the status of the download operation.</returns>
        public RVBackgroundWorker DownloadUpdateInfo(EventHandler<RunWorkerCompletedEventArgs> operationCompletedCallBack, string versionToSkip)
        {
            // Status is set before the worker starts, so IsBusy is already true when this method
            // returns.
            AutoUpdateStatus = RVAutoUpdateStatus.CheckingForUpdate;

            _versionToSkip = versionToSkip;
            // Clearing the handler first stops callbacks from earlier calls firing again; only
            // this caller's callback is invoked on completion.
            _updateInfoDownloaded = null;
            _updateInfoDownloaded += operationCompletedCallBack;
            // A fresh worker is created per call; the completion handler disposes it, and Download
            // polls this field for cancellation.
            _downloadWorker = new RVBackgroundWorker();
            _downloadWorker.WorkerReportsProgress = false;
            _downloadWorker.WorkerSupportsCancellation = true;
            _downloadWorker.DoWork += UpdateInfoDownloadWorker_DoWork;
            _downloadWorker.RunWorkerCompleted += UpdateInfoDownloadWorker_RunWorkerCompleted;
            // DoWork downloads the server XML; the completion handler compares versions and then
            // invokes the callback.
            _downloadWorker.RunWorkerAsync();
            return _downloadWorker;
        }

        /// <summary>
        /// Starts the background worker to download update setup
        /// </summary>
        /// <param name="operationCompletedCallBack">Call back once the download is completed</param>
        /// <returns>RVBackgroundWorker object to track the status of the download operation.</returns>
        public RVBackgroundWorker DownloadUpdateSetup(EventHandler<RunWorkerCompletedEventArgs> operationCompletedCallBack)
        {
            // Status changes before the worker starts, so IsBusy is true as soon as this returns.
            AutoUpdateStatus = RVAutoUpdateStatus.DownloadingUpdate;
            _updateSetupDownloaded = null;
            _updateSetupDownloaded += operationCompletedCallBack;
            try
            {
                //Delete the old version file if exists 
                File.Delete(strDownloadVersionFilePath);
            }
            catch(Exception ex)
            {
                // A failed delete is only logged; the setup download still proceeds.
                RVLogManager.Logger.Error(ex.ToString());
            }

            _downloadWorker = new RVBackgroundWorker();
            // Unlike the info check, this worker reports progress, so Download sends percentage
            // and speed messages through it.
            _downloadWorker.WorkerReportsProgress = true;
            _downloadWorker.WorkerSupportsCancellation = true;
            // The work uses strDownloadSetupUrl and strDownloadSetupPath, which CompareVersions
            // fills in during a successful check.
            _downloadWorker.DoWork += SetupDownloadWorker_DoWork;
            _downloadWorker.RunWorkerCompleted += SetupDownloadWorker_RunWorkerCompleted;
            _downloadWorker.RunWorkerAsync();
            return _downloadWorker;
        }

        /// <summary>
        /// Writes a small XML whose root holds the full installer path and the latest version
        /// string. It reads _latestVersion, so it needs a completed check; XmlDocument.Save
        /// overwrites any earlier file at that path.
        /// </summary>
        public void SaveDownloadedSetupInfo()
        {
            XmlDocument doc = new XmlDocument();
            XmlNode node = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(node);

            XmlNode rootNode = doc.CreateElement("Pro4DownloadedSetupInformation");
            doc.AppendChild(rootNode);

            XmlNode setupLocationNode = doc.CreateElement("Pro4SetupLocation");
            setupLocationNode.AppendChild(doc.CreateTextNode(this.strDownloadSetupPath));
            rootNode.AppendChild(setupLocationNode);

            XmlNode versionNode = doc.CreateElement("Version");
            versionNode.AppendChild(doc.CreateTextNode(this._latestVersion.ToString()));
            rootNode.AppendChild(versionNode);

            doc.Save(this.pro4DownloadedSetupInformationXMLPath.ToString());
        }


        /// <summary>
        /// Method to Install Download Setup
        /// </summary>
        public void InstallDownloadedSetup()
        {
            // The path taken depends on the registration service's beta-expiry flag.
            RVRegistrationServices regService = RVRegistrationServices.GetInstance();
            //If the current version is Beta build, then dont need to compare the version and skip the part to prompt as ProPresenter should be in closed state always. Also, this prompt will not be accessiable as the current version is expired
            if (!regService.IsBetaVersionExpired)
            {
                // The result is treated as "connections still open". The installer starts only
                // when it returns false; otherwise nothing happens.
                bool connectionsLeft = RVUIServices.PromptToQuit(false);
                if (!connectionsLeft)
                {
                    RunSetup();
                }
            }
            else
            {
                RunSetup();
            }
        }

        /// <summary>
        /// Only the shared reference is dropped; any running worker keeps its handlers on the old
        /// object, and the next GetInstance creates a new instance.
        /// </summary>
        public void CloseAutoUpdate()
        {
            _instance = null;
        }

        #endregion

        #region Private APIs

        #region Background Workers
        /// <summary>
        /// Background worker which does the actual downloading of update setup
        /// </summary>
        private void SetupDownloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception rethrown by Download ends the work, and the completion handler then
            // treats the download as failed through e.Error.
            Download(strDownloadSetupUrl, strDownloadSetupPath, e);
        }

        /// <summary>
        /// Completion handler of the update setup download
        /// </summary>
        private void SetupDownloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as RVBackgroundWorker).Dispose();
            // Status returns to Idle before the callback runs, so the callback sees IsBusy as
            // false and may start another operation.
            AutoUpdateStatus = RVAutoUpdateStatus.Idle;
            IsUpdateDownloaded = false;

            //If everything went well with the download set the IsUpdateDownloaded flag to true
            if (!e.Cancelled && e.Error == null)
                IsUpdateDownloaded = true;

            // The caller's callback receives the original event args, so it can inspect Cancelled
            // and Error itself.
            if (_updateSetupDownloaded != null)
                _updateSetupDownloaded(this, e);
        }

        /// <summary>
        /// Background worker which does the actual downloading of version info
        /// </summary>
        private void UpdateInfoDownloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Writes the server XML to the fixed version-file path that CompareVersions reads
            // afterwards.
            Download(strCheckForUpdateUrl, strDownloadVersionFilePath, e);
        }

        /// <summary>
        /// Completion handler of the version info download
        /// </summary>
        private void UpdateInfoDownloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as RVBackgroundWorker).Dispose();
            // Idle is restored first, so IsBusy is false by the time the callback runs.
            AutoUpdateStatus = RVAutoUpdateStatus.Idle;
            IsUpdateAvailable = false;

            //If everything went well in the download, compare the versions
            if (!e.Cancelled && e.Error == null)
            {
                // Versions are compared only after a clean download; a failed or cancelled check
                // leaves IsUpdateAvailable false.
                if (CompareVersions())
                    IsUpdateAvailable = true;  
            }
            // The version XML is removed after every check, whether it succeeded or failed;
            // File.Delete does not throw when the file is absent.
            File.Delete(strDownloadVersionFilePath);
            if (_updateInfoDownloaded != null)
                _updateInfoDownloaded(this, e);
        }
        #endregion

        #region Installation

        /// <summary>
        /// This method will actually run the setup
        /// paramerters aren't needed as we have them with in code
        /// </summary>
        private void RunSetup()
        {
            try
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\MelvoVio\\ProPresenter 6", true); //Open the key for read/write as we may need to set shutdown flags.
                string installedLocation = null;
                
                // A missing key and a missing InstalledLocation value both fall back to running
                // the installer without a target directory.
                if(registryKey != null)
                    installedLocation = (registryKey.GetValue("InstalledLocation") != null) ? registryKey.GetValue("InstalledLocation").ToString(): null;

                if (installedLocation != null)
                {
                    // The installed folder is passed as a /D= argument; for example, C:\Apps\X
                    // becomes "/D=C:\Apps\X".
                    string installDirectory = string.Format("/D={0}", installedLocation);
                    // strDownloadSetupPath is the full installer path built by CompareVersions.
                    Process.Start(strDownloadSetupPath, installDirectory);
                }
                else
                    Process.Start(strDownloadSetupPath, "");

                // After the installer starts, the instance is cleared and the process exits with
                // code 0, so nothing after this line runs.
                _instance = null;
                Environment.Exit(0);
            }
            catch (System.ComponentModel.Win32Exception )
            {
                //This exception will occur when the user cancels the UAC dialog invoked while starting the setup
                //This is safe to handle as no actions are required, if the user cancels the UAC dialog
            }
            catch (Exception ex)
            {
                // Other failures are shown to the user in a message box, logged, and rethrown to
                // InstallDownloadedSetup's caller.
                System.Windows.Forms.MessageBox.Show(new RVException(ex).ToString());
                RVLogManager.Logger.Error(ex.ToString());
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Compares version info with current executing version and updates the update information string.
        /// </summary>
        /// <returns></returns>
        private bool CompareVersions()
        {
            bool isNewerVersionFound = false;

            try
            {
                XmlDocument updateInfoDoc = new XmlDocument();
                // Clearing XmlResolver disables external resource resolution, so loading the
                // downloaded XML cannot fetch other documents.
                updateInfoDoc.XmlResolver = null;
                updateInfoDoc.Load(strDownloadVersionFilePath);

                // Only the first Version element is used; the document structure beyond tag names
                // is not checked.
                XmlNodeList updateInfo = updateInfoDoc.GetElementsByTagName("Version");
                if (updateInfo != null && updateInfo.Count > 0)
                {
                    string latestAppVersion = updateInfo[0].InnerText;
                    // Version parsing throws on text such as "abc" or a bare "5", and the catch
                    // below then returns false.
                    _latestVersion = new Version(latestAppVersion);
                    if (_latestVersion > _installedVersion && !latestAppVersion.Equals(_versionToSkip))
                    {
                        strUpdateVersionInformation = "ProPresenter " + _latestVersion + " is now available - you have " + _installedVersion + ". Would you like to download it now?";

                        // Release notes, installer URL and installer name are each optional; an
                        // absent element leaves the earlier value in place.
                        XmlNodeList releasenoteUrl = updateInfoDoc.GetElementsByTagName("ReleaseNoteUrl");
                        if (releasenoteUrl != null && releasenoteUrl.Count > 0)
                        {
                            releaseNoteURI = new Uri(releasenoteUrl[0].InnerText);
                        }

                        XmlNodeList downloadUrl = updateInfoDoc.GetElementsByTagName("Pro5SetupLocation");
                        if (downloadUrl != null && downloadUrl.Count > 0)
                        {
                            strDownloadSetupUrl = downloadUrl[0].InnerText;
                        }

                        XmlNodeList downloadFileName = updateInfoDoc.GetElementsByTagName("Pro5SetupName");                                              
                        if (downloadFileName != null && downloadFileName.Count > 0)
                        {
                            string setupFileName = downloadFileName[0].InnerText;
                            // Names with a directory part, and "." or "..", are rejected, so the
                            // installer is written only inside the download folder. For example,
                            // "..\x.exe" fails because Path.GetFileName returns "x.exe". The throw
                            // is caught below and the check reports no update.
                            if (setupFileName != Path.GetFileName(setupFileName) || setupFileName == "." || setupFileName == "..")
                                throw new InvalidDataException("Invalid setup file name: " + setupFileName);
                            strDownloadSetupPath += setupFileName;
                        }

                        // This is reached only for a newer, non-skipped version, and the flag is
                        // set even when the installer URL or name elements were missing.
                        isNewerVersionFound = true;
                    }
                }

                return isNewerVersionFound;
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
                // Any parse or file error counts as "no update"; the error is only logged.
                return false;
            }
        }
        #endregion
        
        private delegate void UpdateProgessCallback(Int64 BytesRead, Int64 TotalBytes);

        /// <summary>
        /// Downloads a URL to a file on the worker thread. A HEAD request supplies the expected
        /// length, WebClient streams the body in 2 KB chunks, and progress and cancellation are
        /// handled after each chunk. Cancellation sets e.Cancel and returns or breaks out of the
        /// loop; any exception is logged and rethrown, so the worker completes with an error.
        /// </summary>
        private void Download(string strDownloadUrl, string strDownloadPath, DoWorkEventArgs e)
        {
            System.IO.Stream strResponse = null;
            HttpWebResponse response = null;
            System.IO.Stream strLocal = null;

            try
            {
                WebClient client = new WebClient();

                //Reading the headers from the server, to get the file length
                //WebClient is not reading the headers properly. So we need to create the httprequest/response to read the headers.
                HttpWebRequest requestHead = (HttpWebRequest)WebRequest.Create(strDownloadUrl);
                // The HEAD request uses the current user's default credentials; the length it
                // returns drives the percentage and the final completeness check.
                requestHead.Method = "HEAD";
                requestHead.Credentials = CredentialCache.DefaultCredentials;

                var responseTask = requestHead.GetResponseAsync();
                // The asynchronous response is polled every millisecond, so a cancellation request
                // can abort the HEAD request instead of waiting for it.
                while (!responseTask.IsFaulted && !responseTask.IsCompleted && !responseTask.IsCanceled)
                {
                    if (_downloadWorker.CancellationPending)
                    {
                        //If the user cancels the download, reset the value
                        e.Cancel = true;
                        requestHead.Abort();
                        return;
                    }
                    Thread.Sleep(1); //Sleep for a while, so as to not hog the UI
                }
                // Result rethrows a faulted task's exception wrapped in an AggregateException,
                // which the catch below logs and rethrows.
                response = (HttpWebResponse)responseTask.Result;
                // ContentLength is -1 when the server sends no length, which selects the
                // estimated-progress branch below.
                long lngFileLength = response.ContentLength;

                // The body is fetched by a second, separate request; the HEAD response stays open
                // until the finally block.
                var responseStreamTask = client.OpenReadTaskAsync(strDownloadUrl);
                while (!responseStreamTask.IsFaulted && !responseStreamTask.IsCompleted && !responseStreamTask.IsCanceled)
                {
                    if (_downloadWorker.CancellationPending)
                    {
                        //If the user cancels the download, reset the value
                        e.Cancel = true;
                        client.CancelAsync();
                        return;
                    }
                    Thread.Sleep(1); //Sleep for a while, so as to not hog the UI
                }
                strResponse = responseStreamTask.Result;

                // FileMode.Create truncates any existing file at the target path.
                strLocal = new FileStream(strDownloadPath, FileMode.Create, FileAccess.Write, FileShare.None);

                int iBytesRead = 0;

                byte[] downloadBuffer = new byte[2048];
                StringBuilder downloadStatus = new StringBuilder();
                int iDownloadProgress = -1, downloadSpeedInKBPS = -1;


                Stopwatch downloadTimer = new Stopwatch();
                downloadTimer.Start();
                int bytesDownloaded = 0;
                bool reportMidSecondUpdates = false;


                while ((iBytesRead = strResponse.Read(downloadBuffer, 0, downloadBuffer.Length)) > 0)
                {
                    strLocal.Write(downloadBuffer, 0, iBytesRead);
                    bytesDownloaded += iBytesRead;
                    // Speed is recomputed about once a second from the bytes read since the last
                    // reset; for example, 3,000,000 bytes over 1.2 s gives 3,000,000 / (1.2 ×
                    // 1024) ≈ 2441 KB/s.
                    if (downloadTimer.ElapsedMilliseconds >= 1000)
                    {
                        downloadSpeedInKBPS = (int)((bytesDownloaded) / (downloadTimer.Elapsed.TotalSeconds * 1024));
                        bytesDownloaded = 0;
                        downloadTimer.Restart();
                        // Once set, this flag stays true, so after the first second a report is
                        // sent for every chunk even when the percentage is unchanged.
                        reportMidSecondUpdates = true;
                    }
                    int iNewProgress;
                    if (lngFileLength >= 0)
                    {
                        // The percentage uses bytes already written to the file; for example,
                        // 1,048,576 of 4,194,304 bytes gives 25.
                        iNewProgress = Convert.ToInt32(((strLocal.Length * 100) / lngFileLength));
                        // A report is sent only when the percentage changes or once the speed has
                        // been measured.
                        if(_downloadWorker.WorkerReportsProgress && ((iDownloadProgress != iNewProgress) || reportMidSecondUpdates))
                        {
                            iDownloadProgress = iNewProgress;
                            downloadStatus.Remove(0, downloadStatus.Length);
                            downloadStatus.Append("Download Status: ");
                            downloadStatus.Append(iDownloadProgress);
                            downloadStatus.Append("% completed.");
                            if(downloadSpeedInKBPS >= 0)
                                downloadStatus.Append(string.Format(" ({0} KB/s)", downloadSpeedInKBPS));
                            _downloadWorker.ReportProgress(iDownloadProgress, downloadStatus.ToString());
                        }
                    }
                    else
                    {
                        //This is because Microsoft IIS/7.0 isn't returning the file length, so we have to do manual progress so that the user gets visual feedback of the download.
                        iNewProgress = Convert.ToInt32(((strLocal.Length * 100) / 104857600));//1024*1024*100 = 100 MB. Assumption : The update file size wont exceed 100 MB.
                        if (_downloadWorker.WorkerReportsProgress)
                        {
                            if (iDownloadProgress != iNewProgress || reportMidSecondUpdates)
                            {
                                iDownloadProgress = iNewProgress;
                                downloadStatus.Remove(0, downloadStatus.Length);
                                downloadStatus.Append("Download Status: Downloading.");
                                if (downloadSpeedInKBPS >= 0)
                                    downloadStatus.Append(string.Format(" ({0} KB/s)", downloadSpeedInKBPS));
                                _downloadWorker.ReportProgress(iDownloadProgress, downloadStatus.ToString());
                            }
                        }
                    }

                    // Cancellation is checked after each chunk is written, so a partial file
                    // remains on disk.
                    if (_downloadWorker.CancellationPending)
                    {
                        //If the user cancels the download, reset the value
                        e.Cancel = true;
                        break;
                    }
                }
                
                //This is done beacuse if a user stops the download in the midway, the loop will beak but we dont know about it.
                if (!e.Cancel && strLocal.Length != lngFileLength && lngFileLength>= 0)
                {
                    throw new Exception("Network connection was interrupted!");
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
                throw;
            }
            finally
            {
                // The response and both streams are closed on every path, including the early
                // cancellation returns.
                if (response != null)
                    response.Close();
                if (strResponse != null)
                    strResponse.Close();
                if (strLocal != null)
                    strLocal.Close();
            }
        }
    }
}
