/*
 * Coordinates a cloud sync between local data and the user's cloud account through one lazily
 * created CloudManager. LoadUserInformation fetches the account and its data collections on a
 * background worker. ValidateUserData compares those collections with the ones saved after the
 * previous sync, and validation and syncing only make sense after such a fetch has finished.
 * StartSyncing then queues downloads and uploads of library documents, templates, data files,
 * playlists and media for the version 5 and version 6 applications, as the cloud preferences
 * allow. When the transfer queue reports empty, the account is fetched again, the collections
 * without deleted items are saved as the next baseline, SyncCompleted is raised, and the last
 * sync's part of the text log is copied to the Windows event log.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;
using ProPresenter.Common.Serializer;
using ProPresenter.Model.SSAPI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Forms;
using CloudSyncApp.Enum;

namespace CloudSyncApp.BusinessLogicLayer
{
    /// <summary>
    /// Class CloudManager
    /// </summary>
    public class CloudManager
    {
        /// <summary>
        /// Baseline file: InformationFetchCompleted writes the collections here after each sync,
        /// and UserValidationWorker_DoWork reads them back to compare the next fetch against.
        /// </summary>
        private static readonly string LAST_SYNC_FILE_Path = Path.Combine(GarroNexDataFolders.Instance.ProAppData, "SyncLog.xml");
        /// <summary>
        /// Source name under which WriteLog sends its chunks to the Windows event log.
        /// </summary>
        private static readonly string EVENT_VIEWER_NODE = "Cloud Sync App";

        //thread lock object
        static object _lockObject = new object();

        //serializer object to save sync log
        static RVSerializer<ReadOnlyCollection<DataCollection>> _serializer = new RVSerializer<ReadOnlyCollection<DataCollection>>();

        //singleton
        static volatile CloudManager _instance;

        //oath object to communicate with cloud servers
        OAuthSyncCloud _oauthCloudSync;

        //cloud preferences
        RVPreferencesCloud _cloudPrefs;

        //user information from cloud account
        CloudUser _cloudUserInformation;

        //object to lock merging on downloaded files
        static object _downloadMergeLock = new object();

        //private constructor
        CloudManager()
        {
            // _cloudPrefs must be assigned before ReloadCloudSyncOAuth, which reads IsLoggedIn and
            // the stored token, secret and verifier from it. The transfer pools are started here,
            // so they exist before any sync queues work.
            SSHelper.CreateRenderer(2, 0d);
            _oauthCloudSync = OAuthSyncCloud.GetInstance();
            _cloudPrefs = RVPreferencesCloud.GetInstance();
            ReloadCloudSyncOAuth();
            InitializeDownloadUploadManager();
        }

        /// <summary>
        /// Gets the instance of <see cref="CloudManager"/>
        /// </summary>
        /// <returns>CloudManager</returns>
        public static CloudManager GetInstance()
        {
            // The unlocked check lets every call after the first creation return without taking
            // the lock.
            if (_instance == null)
            {
                lock (_lockObject)
                {
                    // Checked again under the lock because another thread may have built the
                    // instance while this one waited; without it the constructor, which starts the
                    // transfer pools, could run twice.
                    if (_instance == null)
                    {
                        _instance = new CloudManager();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Gets the <see cref="CloudUser" /> user information of the cloud account.
        /// </summary>
        /// <value>CloudUser</value>
        internal CloudUser CloudUserInformation
        {
            // Stays null until UserInfoFetchingWorker_DoWork stores the result of
            // GetLoggedUserAccount; that worker writes the backing field directly, so the private
            // setter is bypassed.
            get { return _cloudUserInformation; }
            private set { _cloudUserInformation = value; }
        }

        /// <summary>
        /// Gets a value indicating whether [is <see cref="User" /> logged in].
        /// </summary>
        /// <value><c>true</c> if [is logged in]; otherwise, <c>false</c>.</value>
        internal bool IsLoggedIn
        {
            get
            {
                // Comes from the stored cloud preferences, not from a server check;
                // LoadUserInformation and ReloadCloudSyncOAuth do nothing while it is false.
                return _cloudPrefs.IsLoggedIn;
            }
        }

        /// <summary>
        /// Gets the last sync <see cref="DataCollection" /> collection.
        /// </summary>
        /// <value>ReadOnlyCollection{DataCollection}.</value>
        internal ReadOnlyCollection<DataCollection> LastSyncDataCollections
        {
            // Loaded from the baseline file during validation and replaced by the current
            // collections when a sync finishes; ValidateCollectionWithLastSync accepts it being
            // null.
            get;
            set;
        }

        /// <summary>
        /// Gets the <see cref="DataCollection" /> collection.
        /// </summary>
        /// <value>ReadOnlyCollection{DataCollection}.</value>
        internal ReadOnlyCollection<DataCollection> DataCollections
        {
            // Each call wraps whatever list the field holds at that moment without copying it.
            // Because the fetch worker replaces the field rather than editing the list, a wrapper
            // taken earlier keeps showing the previous collections.
            get { return new ReadOnlyCollection<DataCollection>(_dataCollections); }
        }

        /// <summary>
        /// Starts empty, so DataCollections and the size properties return empty or zero before the
        /// first successful fetch.
        /// </summary>
        IList<DataCollection> _dataCollections = new List<DataCollection>();

        /// <summary>
        /// Gets the size of the download.
        /// </summary>
        /// <value>The size of the download.</value>
        internal long DownloadSize
        {
            get
            {
                // Bytes still to download: documents of linked libraries plus data files whose
                // Operation is Download, summed only for applications whose version is enabled for
                // sync. StartSyncing compares this total with the monthly bandwidth through
                // ValidateDownloadSize.
                long sizeSum = 0;
                foreach (DataCollection DataCollection in _dataCollections)
                {
                    foreach (CloudApplication cloudApplication in DataCollection.Applications)
                    {
                        if (cloudApplication.Application != null)
                        {
                            // && binds tighter than ||, so an application counts if it is version
                            // 5 with SyncPro5 set, or version 6 with SyncPro6 set. Both flags are
                            // read from RVPreferencesCloud.GetInstance(), not from the per-version
                            // preferences StartSyncing uses.
                            if (cloudApplication.IsProPresenter5() && RVPreferencesCloud.GetInstance().SyncPro5 ||
                                cloudApplication.IsProPresenter6() && RVPreferencesCloud.GetInstance().SyncPro6)
                            {
                                foreach (Library library in cloudApplication.Application.Libraries)
                                {
                                    // Unlinked libraries add nothing to the download total.
                                    if (library.IsLinked)
                                    {
                                        // A library whose Documents is null is skipped; its data
                                        // files are still counted by the loop below.
                                        if(library.LibraryDataInfo.Documents != null)
                                        foreach (Document document in library.LibraryDataInfo.Documents.Where(doc=>doc.Operation == SyncOperations.Download))
                                        {
                                            sizeSum = sizeSum + document.Size;
                                        }
                                    }
                                }

                                foreach (DataFile dataFile in cloudApplication.Application.DataFiles.Where(file => file.Operation == SyncOperations.Download))
                                {
                                    sizeSum = sizeSum + dataFile.Size;
                                }
                            }
                        }                        
                    }
                }
                // Example: one enabled application with two linked libraries, each holding a
                // 100-byte document to download, plus one 50-byte data file to download, gives
                // 250.
                return sizeSum;
            }
        }

        /// <summary>
        /// Gets the size of the upload.
        /// </summary>
        /// <value>The size of the upload.</value>
        internal long UploadSize
        {
            get
            {
                // Same filter as DownloadSize but counts items marked Upload, and includes
                // documents from every library, linked or not.
                long sizeSum = 0;
                foreach (DataCollection DataCollection in _dataCollections)
                {
                    foreach (CloudApplication cloudApplication in DataCollection.Applications)
                    {
                        if (cloudApplication.Application != null)
                        {
                            if (cloudApplication.IsProPresenter5() && RVPreferencesCloud.GetInstance().SyncPro5 ||
                                cloudApplication.IsProPresenter6() && RVPreferencesCloud.GetInstance().SyncPro6)
                            {
                                foreach (Library library in cloudApplication.Application.Libraries)
                                {                                    
                                    foreach (Document document in library.LibraryDataInfo.Documents.Where(doc => doc.Operation == SyncOperations.Upload))
                                    {
                                        sizeSum = sizeSum + document.Size;
                                    }                                    
                                }

                                foreach (DataFile dataFile in cloudApplication.Application.DataFiles.Where(file => file.Operation == SyncOperations.Upload))
                                {
                                    sizeSum = sizeSum + dataFile.Size;
                                }
                            }
                        }                        
                    }
                }
                // Example: one enabled application with a 300-byte document and a 20-byte data
                // file marked Upload gives 320.
                return sizeSum;
            }
        }

        #region Methods

        /// <summary>
        /// Event SyncCompleted
        /// </summary>
        public event EventHandler SyncCompleted;

        /// <summary>
        /// Subscribers are told first, then the companion application is asked to reload its data
        /// if the communication service runs. WriteLog reads the text log file last, on the calling
        /// thread.
        /// </summary>
        void OnSyncCompleted()
        {
            if (SyncCompleted != null)
            {
                SyncCompleted(this, new EventArgs());
            }
            if (CommunicationManager.IsServiceRunning)
            {
                CommunicationManager.Instance.NotifyProPresenter(CloudSyncApp.CommunicationServiceReference.Operation.ReloadProPresenterData);
            }
            WriteLog();
        }

        /// <summary>
        /// Copies the most recent sync section of LogCloudSyncApp.txt, from the startup folder,
        /// into the event log, and does nothing if that file is absent. Any exception during
        /// reading or splitting is swallowed, so a failure here never reaches OnSyncCompleted's
        /// caller.
        /// </summary>
        static void WriteLog()
        {
            if (File.Exists(Path.Combine(Application.StartupPath, "LogCloudSyncApp.txt")))
            {

                try
                {
                    // FileShare.ReadWrite lets the file be opened while the logger may still hold
                    // it open for writing.
                    using (FileStream fileStream = new FileStream(Path.Combine(Application.StartupPath, "LogCloudSyncApp.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        byte[] bytes = new byte[fileStream.Length];
                        fileStream.Read(bytes, 0, (int)fileStream.Length);

                        string log = Encoding.UTF8.GetString(bytes);

                        // LastIndexOf selects the latest run: the BEGINNING marker is written by
                        // LoadUserInformation when logging is on, and the ENDING marker by
                        // SaveSyncState.
                        int start = log.LastIndexOf("|||| SYNC THREAD BEGINNING ||||");
                        // end points just past the ENDING marker, so the marker text is part of
                        // the copied section.
                        int end = log.LastIndexOf("|||| SYNC THREAD ENDING ||||") + "|||| SYNC THREAD ENDING ||||".Length;

                        // If either marker is missing, or the last ENDING comes before the last
                        // BEGINNING, the start or length is negative, Substring throws, and the
                        // catch drops the whole write.
                        string lastSyncLog = log.Substring(start, end - start);

                        // Windows Event Log Entry only allows 32766 chars to entry
                        while (lastSyncLog.Length > 0)
                        {
                            string chunkLog = string.Empty;
                            // Takes at most 30000 characters at a time, under the event log limit.
                            // Example: 65000 characters give chunks of 30000, 30000 and 5000
                            // (fewer if trimming removes edge whitespace).
                            chunkLog = lastSyncLog.Substring(0, 30000 > lastSyncLog.Length ? lastSyncLog.Length : 30000).Trim();
                            // The remainder is trimmed too, so a tail of only whitespace becomes
                            // empty and ends the loop instead of writing blank entries.
                            lastSyncLog = lastSyncLog.Substring(30000 > lastSyncLog.Length ? lastSyncLog.Length : 30000).Trim();

                            // A chunk that is whitespace after trimming is not written.
                            if (!String.IsNullOrWhiteSpace(chunkLog))
                            {
                                ProPresenter.Common.WindowsEventViewer.WriteLog(EVENT_VIEWER_NODE, chunkLog);
                            }
                        }
                    }
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Reload CloudPreferences OAuth.
        /// </summary>
        void ReloadCloudSyncOAuth()
        {
            // Restores the saved OAuth session so cloud requests use the stored token, secret and
            // verifier; when not logged in, the OAuth object is left as it is.
            if (IsLoggedIn)
            {
                _oauthCloudSync.ReloadTokens(_cloudPrefs.Token, _cloudPrefs.TokenSecret, _cloudPrefs.Verifier);
            }
        }

        /// <summary>
        /// Reload Application preferences and folders from Appdata.
        /// </summary>
        internal void ReloadApplicationData()
        {
            // Reloads the general and cloud preference stores and the data-folder settings; the
            // OAuth tokens are not refreshed here.
            RVPreferencesGeneral.Reload();
            RVPreferencesCloud.Reload();
            GarroNexDataFolders.Reload();
        }

        /// <summary>
        /// Loads the user information.
        /// </summary>
        /// <param name="fetchingCompletedCallBack">The fetching completed call back.</param>
        internal void LoadUserInformation(Action<SyncState> fetchingCompletedCallBack, bool enableLogging = true)
        {
            // When not logged in, no worker starts and fetchingCompletedCallBack is never called.
            if (IsLoggedIn)
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // The version of the executing assembly is logged after the BEGINNING marker that
                // WriteLog later searches for.
                string appVersion = assembly.GetName().Version.ToString();

                // SaveSyncState passes false so that its refetch writes no new BEGINNING marker
                // after the ENDING one.
                if (enableLogging)
                {
                    LogManager.Logger.Info("|||| SYNC THREAD BEGINNING ||||");
                    LogManager.Logger.Info(string.Format("VERSION {0}", appVersion));
                }

                //Starts a background thread to fetch User Data 
                RVBackgroundWorker worker = new RVBackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(UserInfoFetchingWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UserInfoFetchingWorker_RunWorkerCompleted);
                // Both handlers read WorkerData by position: index 0 is the callback and index 1
                // is the logging flag, so these two Adds must stay in this order.
                worker.WorkerData.Add(fetchingCompletedCallBack);
                worker.WorkerData.Add(enableLogging);
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Handles the DoWork event of the UserInfoFetchingWorker
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs" /> instance containing the event data.</param>
        void UserInfoFetchingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the result reaches callers only through the fields it
            // sets.
            RVBackgroundWorker worker = (RVBackgroundWorker)sender;
            bool enableLogging = (bool)worker.WorkerData[1];
            if (worker != null)
            {
                if (enableLogging)
                    LogManager.Logger.Info(string.Format("Fetching user info."));
                try
                {
                    // The account is stored at once, so it is updated even if a later collection
                    // fetch throws and the collection list stays as it was.
                    _cloudUserInformation = _oauthCloudSync.GetLoggedUserAccount();
                    // A new list is filled on the worker thread and then swapped in, so
                    // DataCollections and the size properties never see it change while enumerating.
                    List<DataCollection> collections = new List<DataCollection>();
                    foreach (int collectionId in _cloudUserInformation.Collections)
                    {
                        DataCollection dataCollection = _oauthCloudSync.GetCollection(collectionId);
                        // The collection is added before FetchData; if FetchData throws the new
                        // list is not swapped in and the error is only logged.
                        collections.Add(dataCollection);
                        dataCollection.FetchData();
                    }
                    // Replacing the reference in one assignment means readers see either the old
                    // list or the complete new one.
                    _dataCollections = collections;

                }
                catch (Exception ex)
                {
                    // Exceptions caught here never reach e.Error, so the completed handler reports
                    // them as SyncCompleted.
                    if (enableLogging)
                        LogManager.Logger.Error(string.Format("User info could not be fetched."), ex);
                }
            }
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the UserInfoFetchingWorker
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs" /> instance containing the event data.</param>
        void UserInfoFetchingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Turns the worker outcome into a SyncState and passes it to the callback stored at
            // WorkerData[0]; only exceptions that escaped DoWork give SyncError.
            RVBackgroundWorker worker = (RVBackgroundWorker)sender;
            bool enableLogging = (bool)worker.WorkerData[1];
            SyncState state;
            if (e.Error != null)
            {
                state = SyncState.SyncError;
                if (enableLogging)
                    LogManager.Logger.Error(string.Format("User data fetch operation failed"), e.Error);
            }
            else
            {
                if (enableLogging)
                    LogManager.Logger.Info(string.Format("User info fetched successfully."));
                state = SyncState.SyncCompleted;
            }
            if (worker != null)
            {
                // A null callback is allowed and simply skipped.
                if (worker.WorkerData.Count > 0)
                {
                    //Assigns the status to the calling class
                    Action<SyncState> statusUpdation = (Action<SyncState>)worker.WorkerData[0];
                    if (statusUpdation != null)
                    {
                        statusUpdation(state);
                    }
                }
            }
        }

        /// <summary>
        /// Initialize Download and Upload Manager.
        /// </summary>
        void InitializeDownloadUploadManager()
        {
            //start download/upload polling thread
            //If multiple data transfer setting is true then allow three 
            //threads to function at a time else trigger one thread a time
            int noOfThreads = 1;
            // The preference is read once, when the manager is built, so changing it later does
            // not change the thread count used here.
            if (_cloudPrefs.AllowMultipleTransfers)
                noOfThreads = 3;
            // Both pools report to the same QueueEmptyCallback, which saves state only when the
            // shared handler has nothing left.
            DownloadUploadHandler.StartDownloadPooling(QueueEmptyCallback, noOfThreads);
            DownloadUploadHandler.StartUploadPooling(QueueEmptyCallback, noOfThreads);
        }

        /// <summary>
        /// callback when queue is empty after transfer is completed
        /// </summary>
        static void QueueEmptyCallback()
        {
            // Also called directly at the end of StartSyncing, so a sync that queued no transfers
            // still reaches SaveSyncState.
            if (DownloadUploadHandler.Count == 0)
            {
                GetInstance().SaveSyncState();
            }
        }

        /// <summary>
        /// Handles file upload 
        /// </summary>
        static void StartUpload(CloudFileType fileType, CloudApplicationData applicationData, Library library, Action<List<object>> uploadCompletedCallback)
        {
            // With PreventUploads set, nothing is uploaded, and file types other than the three
            // playlist types are ignored.
            if (!RVPreferencesCloud.GetInstance().PreventUploads)
            {
                switch (fileType)
                {
                    case CloudFileType.RVCloudFileTypeLibraryPlaylist:
                        if (library != null)
                        {
                            // Marks the playlist for upload and stamps it with the local playlist
                            // file's last write time before uploading; PlaylistUploadCompleted
                            // sets the operation back to Download.
                            library.LibraryDataInfo.PlaylistFile.Operation = SyncOperations.Upload;
                            FileInfo playlistLibrary = new FileInfo(GarroNexDataFolders.Instance.PlaylistLibraryPath);
                            library.LibraryDataInfo.PlaylistFile.DateModified = playlistLibrary.LastWriteTime;
                            library.UploadLibraryPlaylist(uploadCompletedCallback);
                        }
                        break;
                    case CloudFileType.RVCloudFileTypeMediaPlaylist:
                    case CloudFileType.RVCloudFileTypeAudioPlaylist:
                        // With no application data the media or audio playlist is not uploaded.
                        if (applicationData != null)
                        {
                            applicationData.UploadDataFile(fileType, true);
                        }
                        break;
                }
            }
        }


        /// <summary>
        /// Handles file downloads after the process is completed
        /// </summary>
        /// <param name="workInfo"></param>
        static void FileDownloadCompleted(List<object> workInfo)
        {
            // workInfo[0] is parsed from its string form, so both an enum value and its name work;
            // anything else becomes Unknown, which matches no case and does nothing.
            CloudFileType fileType;
            if (!System.Enum.TryParse<CloudFileType>(workInfo[0].ToString(), out fileType))
                fileType = CloudFileType.RVCloudFileTypeUnknown;

            CloudApplicationData applicationData = null;
            Library library = null;
            // workInfo[1] can be a CloudApplication, a CloudApplicationData or a Library, and each
            // resolves to the application data; library is set only when it is a Library. Example:
            // SyncApplication's fallback list holds an audio playlist type and a CloudApplication,
            // giving that application's data and a null library.
            if (workInfo.Count > 0)
            {
                if (workInfo[1] is CloudApplication)
                {
                    applicationData = (workInfo[1] as CloudApplication).Application;
                }

                if (workInfo[1] is CloudApplicationData)
                {
                    applicationData = workInfo[1] as CloudApplicationData;
                }

                if (workInfo[1] is Library)
                {
                    applicationData = (workInfo[1] as Library).ParentApplication;
                }

                library = workInfo[1] as Library;
            }

            switch (fileType)
            {
                // Template types reach no case, so template downloads started by SyncApplication
                // do nothing further here.
                case CloudFileType.RVCloudFileTypeLibraryPlaylist:
                    // The lock makes merges started by concurrent transfer threads run one at a
                    // time; the upload that follows is started outside the lock.
                    lock (_downloadMergeLock)
                    {
                        CloudSyncHelper.MergeLibraryPlaylists(applicationData, RVPlaylistDocumentType.Library);
                    }
                    // Merge first, then upload, so the cloud receives the merged playlist; a null
                    // library makes StartUpload skip the library playlist.
                    StartUpload(fileType, applicationData, library, PlaylistUploadCompleted);
                    break;
                case CloudFileType.RVCloudFileTypeAudioPlaylist:
                    lock (_downloadMergeLock)
                    {
                        CloudSyncHelper.MergePlaylist(applicationData, RVPlaylistDocumentType.Audio);
                    }
                    StartUpload(fileType, applicationData, library, PlaylistUploadCompleted);
                    break;
                case CloudFileType.RVCloudFileTypeMediaPlaylist:
                    lock (_downloadMergeLock)
                    {
                        CloudSyncHelper.MergePlaylist(applicationData, RVPlaylistDocumentType.Media);
                    }
                    StartUpload(fileType, applicationData, library, PlaylistUploadCompleted);
                    break;
            }
        }

        /// <summary>
        /// Expects the Library at objects[1], as supplied by the library playlist upload, and puts
        /// its playlist back to the Download state after uploading.
        /// </summary>
        static void PlaylistUploadCompleted(List<object> objects)
        {
            Library lib = (Library)objects[1];
            lib.LibraryDataInfo.PlaylistFile.Operation = SyncOperations.Download;
        }


        /// <summary>
        /// Corrects the document updated date from lastUpdatedCollection
        /// </summary>
        /// <param name="lastSyncApplication"></param>
        /// <param name="cloudApplication"></param>
        static void ValidateApplicationWithLastSync(int proVersion, CloudApplication lastSyncApplication, CloudApplication cloudApplication)
        {
            // Runs only when both the current and the last-sync application exist, so on a first
            // sync nothing is adjusted. It covers data, audio playlist, media playlist and
            // template files for the given version.
            if (cloudApplication != null && lastSyncApplication != null)
            {
                CloudSyncHelper.ValidateDataFileOfType(cloudApplication, proVersion, lastSyncApplication, CloudFileType.RVCloudFileTypeData);
                CloudSyncHelper.ValidateDataFileOfType(cloudApplication, proVersion, lastSyncApplication, CloudFileType.RVCloudFileTypeAudioPlaylist);
                CloudSyncHelper.ValidateDataFileOfType(cloudApplication, proVersion, lastSyncApplication, CloudFileType.RVCloudFileTypeMediaPlaylist);
                CloudSyncHelper.ValidateDataFileOfType(cloudApplication, proVersion, lastSyncApplication, CloudFileType.RVCloudFileTypeTemplate);
            }
        }

        /// <summary>
        /// Corrects the document updated date with lastUpdatedCollection
        /// </summary>
        /// <param name="RVDataCollection"></param>
        static void ValidateCollectionWithLastSync(ReadOnlyCollection<DataCollection> lastSyncCollections, ReadOnlyCollection<DataCollection> currentDataCollections)
        {
            // Each current collection is paired with the saved collection of the same ID; a new
            // collection, or a missing baseline, passes null to the helpers.
            foreach (DataCollection dataCollection in currentDataCollections)
            {
                DataCollection lastsyncCollection = null;
                if (lastSyncCollections != null)
                    lastsyncCollection = lastSyncCollections.Where(item => item.ID == dataCollection.ID).FirstOrDefault();

                CloudSyncHelper.ValidatePro5LibrariesDocuments(dataCollection, lastsyncCollection);
                CloudSyncHelper.ValidatePro6LibrariesDocuments(dataCollection, lastsyncCollection);
                CloudSyncHelper.ValidateAllMediaList(dataCollection, lastsyncCollection);
                ValidateApplicationWithLastSync(5, lastsyncCollection != null ? lastsyncCollection.GetPro5Application() : null, dataCollection.GetPro5Application());
                ValidateApplicationWithLastSync(6, lastsyncCollection != null ? lastsyncCollection.GetPro6Application() : null, dataCollection.GetPro6Application());

                // Version 6 cloud preferences decide, for every collection, whether deleted files
                // are marked for the cloud.
                RVPreferencesCloud cloudPrefs = CloudSyncHelper.GetCloudPreferencesForVersion(6);
                if (!cloudPrefs.PreventUploads)
                {
                    dataCollection.MarkDeletedFilesToCloud();
                }
            }
        }

        /// <summary>
        /// Validates the user data.
        /// </summary>
        /// <param name="validationComplteCallBack">if set to <c>true</c> [validation complte call back].</param>
        internal void ValidateUserData(Action<bool> validationCompletedCallBack)
        {
            // Runs the baseline comparison on a background worker; the callback receives true
            // unless the work threw.
            RVBackgroundWorker worker = new RVBackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(UserValidationWorker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UserValidationWorker_RunWorkerCompleted);
            worker.WorkerData.Add(validationCompletedCallBack);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Handles the DoWork event of the UserValidationWorker.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs" /> instance containing the event data.</param>
        void UserValidationWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker worker = (RVBackgroundWorker)sender;
            if (worker != null)
            {
                // No try block: failures in loading or validating reach e.Error and make the
                // callback receive false.
                LogManager.Logger.Info("Validation of data started...");
                // Deleted-file marks from an earlier run are cleared before the new comparison
                // adds its own.
                CloudSyncHelper.ResetDeletedFiles();
                // The baseline is reloaded from disk on every validation, replacing whatever
                // LastSyncDataCollections held.
                LastSyncDataCollections = _serializer.Load(LAST_SYNC_FILE_Path);
                ValidateCollectionWithLastSync(LastSyncDataCollections, DataCollections);
                LogManager.Logger.Info("Validation of data completed...");
            }
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the UserValidationWorker.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs" /> instance containing the event data.</param>
        void UserValidationWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Success is assumed unless the worker ended with an exception.
            bool isValidationSucceeded = true;
            if (e.Error != null)
            {
                isValidationSucceeded = false;
                LogManager.Logger.Error(e.Error.ToString());
            }
            RVBackgroundWorker worker = (RVBackgroundWorker)sender;
            if (worker != null)
            {
                if (worker.WorkerData.Count > 0)
                {
                    //Updates the validation with  the calling class
                    Action<bool> statusUpdation = (Action<bool>)worker.WorkerData[0];
                    if (statusUpdation != null)
                    {
                        statusUpdation(isValidationSucceeded);
                    }
                }
            }
        }

        /// <summary>
        /// Syncs the applications pro6 and pro5.
        /// </summary>
        /// <param name="cloudPrefs">The cloud prefs.</param>
        /// <param name="cloudApplication">The cloud application.</param>
        internal void SyncApplication(RVPreferencesCloud cloudPrefs, CloudApplication cloudApplication)
        {
            // Groups run in a fixed order: library documents, templates, user data, playlists,
            // audio bin, video/image bin, then media files. Each group runs when its own flag or
            // SyncEverythingToCloud is set, and uploads are skipped when PreventUploads is set.
            LogManager.Logger.Info(string.Format("Syncing the application..."));
            if (cloudApplication != null)
            {
                if (cloudApplication.Application != null)
                {
                    if (cloudPrefs.SyncLibraryDocumentsToCloud || cloudPrefs.SyncEverythingToCloud)
                    {
                        cloudApplication.Application.SyncLibraryDocuments(!cloudPrefs.PreventUploads);
                    }

                    if (cloudPrefs.SyncTemplatesToCloud || cloudPrefs.SyncEverythingToCloud)
                    {
                        // Downloads are queued before uploads of the same type; both template
                        // variants are handled.
                        cloudApplication.Application.DownloadDataFile(CloudFileType.RVCloudFileTypeAltTemplate, FileDownloadCompleted);
                        cloudApplication.Application.DownloadDataFile(CloudFileType.RVCloudFileTypeTemplate, FileDownloadCompleted);

                        if (!cloudPrefs.PreventUploads)
                        {
                            cloudApplication.Application.UploadDataFile(CloudFileType.RVCloudFileTypeAltTemplate, false);
                            cloudApplication.Application.UploadDataFile(CloudFileType.RVCloudFileTypeTemplate, false);
                        }
                    }

                    LogManager.Logger.Info(string.Format("Syncing user data..."));
                    //Sync user data file
                    if (cloudPrefs.SyncUserDataToCloud || cloudPrefs.SyncEverythingToCloud)
                    {                        
                        cloudApplication.Application.DownloadDataFile(CloudSyncApp.Enum.CloudFileType.RVCloudFileTypeData, FileDownloadCompleted);
                        if (!cloudPrefs.PreventUploads)
                        {
                            cloudApplication.Application.UploadDataFile(CloudFileType.RVCloudFileTypeData, false);
                        }
                    }

                    LogManager.Logger.Info(string.Format("Syncing playlists..."));
                    //Sync playlists
                    if (cloudPrefs.SyncPlaylistsToCloud || cloudPrefs.SyncEverythingToCloud)
                    {
                        cloudApplication.Application.SyncLibraryPlaylist(FileDownloadCompleted, !cloudPrefs.PreventUploads);
                    }

                    LogManager.Logger.Info(string.Format("Syncing audio..."));
                    //Sync audioFile
                    if (cloudPrefs.SyncAudioBinToCloud || cloudPrefs.SyncEverythingToCloud)
                    {
                        // If DownloadDataFile returns false, the completion handler is called
                        // directly with the same two-item list shape it expects, so the merge and
                        // upload run without waiting for a transfer.
                        if (!cloudApplication.Application.DownloadDataFile(CloudSyncApp.Enum.CloudFileType.RVCloudFileTypeAudioPlaylist, FileDownloadCompleted))
                        {
                            List<object> audioFileDownloaded = new List<object>();
                            audioFileDownloaded.Add(CloudSyncApp.Enum.CloudFileType.RVCloudFileTypeAudioPlaylist);
                            audioFileDownloaded.Add(cloudApplication);
                            FileDownloadCompleted(audioFileDownloaded);
                        }
                    }
                    LogManager.Logger.Info(string.Format("Syncing video..."));
                    //Sync mediaFile
                    if (cloudPrefs.SyncVideoImageBinToCloud || cloudPrefs.SyncEverythingToCloud)
                    {
                        // Same fallback as the audio branch, for the media playlist.
                        if (!cloudApplication.Application.DownloadDataFile(CloudSyncApp.Enum.CloudFileType.RVCloudFileTypeMediaPlaylist, FileDownloadCompleted))
                        {
                            List<object> mediaFileDownloaded = new List<object>();
                            mediaFileDownloaded.Add(CloudSyncApp.Enum.CloudFileType.RVCloudFileTypeMediaPlaylist);
                            mediaFileDownloaded.Add(cloudApplication);
                            FileDownloadCompleted(mediaFileDownloaded);
                        }
                    }

                    // Media and audio files are synced for the first entry of DataCollections,
                    // using this application's preferences.
                    SyncCollection(cloudPrefs, DataCollections[0]);
                }
            }
        }

        /// <summary>
        /// Syncs the collection.
        /// </summary>
        /// <param name="cloudCollection">The cloud collection.</param>
        /// <remarks>
        /// 1. Copy local image and media files in current Document folder to cloud relative folder.
        /// 2. Copy cloud image and movie files in relative folder to current Document folder.
        /// </remarks>
        internal void SyncCollection(RVPreferencesCloud cloudPrefs, DataCollection cloudCollection)
        {
            // Audio files and video/image files are synced separately, each under its own flag or
            // SyncEverythingToCloud; uploads are allowed unless PreventUploads is set.
            LogManager.Logger.Info(string.Format("Syncing the collection."));
            //Is Sync Media Option Checked
            //Sync both Audio and Media Files List
            if (cloudPrefs.SyncAudioFilesToCloud || cloudPrefs.SyncEverythingToCloud)
            {
                cloudCollection.SyncMediaDataFiles(CloudFileType.RVCloudFileTypeAudio, !cloudPrefs.PreventUploads);
            }

            if (cloudPrefs.SyncVideoImageFilesToCloud || cloudPrefs.SyncEverythingToCloud)
            {
                cloudCollection.SyncMediaDataFiles(CloudFileType.RVCloudFileTypeMedia, !cloudPrefs.PreventUploads);
            }
        }

        /// <summary>
        /// Starts the syncing.
        /// </summary>
        internal void StartSyncing()
        {
            // The list of failed files is cleared before the bandwidth check. Which versions to
            // sync is read from the version 6 preferences, while each application is synced with
            // its own version's preferences. Only WebException is caught here.
            try
            {
                RVPreferencesCloud prefs5 = CloudSyncHelper.GetCloudPreferencesForVersion(5);
                RVPreferencesCloud prefs6 = CloudSyncHelper.GetCloudPreferencesForVersion(6);
                CloudSyncHelper.FilesFailedToSync.Clear();

                // Over the limit, nothing is queued and completion is raised at once, with no new
                // baseline saved.
                if (ValidateDownloadSize())
                {
                    LogManager.Logger.Info("There are " + DataCollections.Count.ToString() + " collections to sync.");
                    foreach (DataCollection data in DataCollections)
                    {
                        //Pro5
                        if (prefs6.SyncPro5)
                        {
                            LogManager.Logger.Info(string.Format("Syncing Pro5 files..."));
                            SyncApplication(prefs5, data.GetPro5Application());
                        }

                        //Pro6
                        if (prefs6.SyncPro6)
                        {
                            LogManager.Logger.Info(string.Format("Syncing Pro6 files..."));
                            SyncApplication(prefs6, data.GetPro6Application());
                        }
                    }
                    // Queued transfers may still be running; QueueEmptyCallback saves only if the
                    // handler's count is already zero.
                    QueueEmptyCallback();
                }
                else
                {
                    LogManager.Logger.Error("Download size is out of limit");
                    OnSyncCompleted();
                }
            }
                catch(System.Net.WebException ex)
            {
                LogManager.Logger.Error("Syncing fails.." + ex.ToString());
                // After a network failure, both pools are emptied and progress is reset;
                // OnSyncCompleted is raised without saving a baseline.
                DownloadUploadHandler.ClearAsyncDownloadPool();
                DownloadUploadHandler.ClearAsyncUploadPool();
                DownloadUploadHandler.ResetProgess();
                OnSyncCompleted();
            }
        }

        private bool ValidateDownloadSize()
        {
            try
            {
                // Example: 4000 bytes already downloaded, plus 1000 pending, against a limit of
                // 5000 passes, since equality is allowed; a limit of 4999 fails. Any exception,
                // such as CloudUserInformation still null, is logged and counts as over the limit.
                if (CloudUserInformation.DownloadBytes + DownloadSize <= CloudUserInformation.MonthlyBandwidthLimit)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogManager.Logger.Error(ex.ToString());
                return false;
            }
            return false;
        }

        private bool ValidateUploadSize()
        {
            // Same rule for storage: stored bytes plus UploadSize must not exceed
            // StorageBytesLimit. Example: 900 stored plus 100 pending against 1000 passes.
            if (CloudUserInformation.StoredBytes + UploadSize <= CloudUserInformation.StorageBytesLimit)
            {
                return true;
            }
            return false;
        }

        private void SaveSyncState()
        {
            // Writes the ENDING marker before the refetch, whose logging is off, so WriteLog later
            // finds a complete BEGINNING to ENDING section. If the user is no longer logged in,
            // the fetch does not start and InformationFetchCompleted, with its save and
            // SyncCompleted, never runs.
            DownloadUploadHandler.ResetProgess();
            LogManager.Logger.Info("|||| SYNC THREAD ENDING ||||");
            LoadUserInformation(InformationFetchCompleted, false);
        }

        /// <summary>
        /// Fetching latest user data completed.
        /// </summary>
        /// <param name="status"><see cref="SyncState" /></param>
        void InformationFetchCompleted(SyncState state)
        {
            //Saves the sync state on local harddrive
            LastSyncDataCollections = new ReadOnlyCollection<DataCollection>(DataCollections);
            // The new list holds the same DataCollection objects, so the filtering below replaces
            // the item lists on the live collections that DataCollections still returns. The state
            // argument is not checked; the baseline is saved after an error too.
            List<DataCollection> collectionsToSave = new List<DataCollection>(LastSyncDataCollections);
            LastSyncDataCollections.ToList().ForEach(collection =>
                {
                    DataCollection collectionToSave = collectionsToSave.FirstOrDefault(col => col.ID == collection.ID);
                    if (collectionToSave != null)
                    {
                        // Filtering happens only when both media and audio collections exist;
                        // otherwise that collection, its data files included, is saved unfiltered.
                        if (collection.MediaFileCollection != null && collection.AudioFileCollection != null)
                        {
                            List<Media> tempList = new List<Media>();

                            // Items with IsDeleted set are left out, so the next validation does
                            // not treat them as still present.
                            tempList.AddRange(collection.MediaFileCollection.MediaItems.Where(item => !item.IsDeleted).ToList());
                            collectionToSave.MediaFileCollection.MediaItems = tempList;

                            List<Media> tempListAudio = new List<Media>();
                            tempListAudio.AddRange(collection.AudioFileCollection.MediaItems.Where(item => !item.IsDeleted).ToList());
                            collectionToSave.AudioFileCollection.MediaItems = tempListAudio;

                            if (collection.Applications != null)
                            {
                                foreach (CloudApplication application in collection.Applications)
                                {
                                    // Applications are matched by ID within the collection being
                                    // saved.
                                    CloudApplication appToSave = collectionToSave.Applications.Where(x => x.ID == application.ID).FirstOrDefault();
                                    if (appToSave != null && appToSave.Application != null && appToSave.Application.DataFiles != null)
                                    {
                                        List<DataFile> dataFilesTempList = new List<DataFile>();
                                        dataFilesTempList.AddRange(application.Application.DataFiles.Where(item => !item.IsDeleted).ToList());
                                        appToSave.Application.DataFiles = dataFilesTempList;
                                    }
                                }
                            }
                        }
                    }
                }
            );

            // Path.Combine with one element returns that path unchanged. The save comes before
            // OnSyncCompleted, so subscribers see the new baseline already on disk.
            _serializer.Save(new ReadOnlyCollection<DataCollection>(collectionsToSave), Path.Combine(new string[] { LAST_SYNC_FILE_Path }));
            OnSyncCompleted();
        }

        #endregion
    }
}
