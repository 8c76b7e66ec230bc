/*
 * Backs the tray context menu as a lazily created singleton. Creating it starts the communication
 * service, hooks the sync and reload events, loads the last sync time and starts a one-second
 * timer. Each tick copies the first three entries of the download and upload progress lists into
 * fixed slot properties, with byte counts formatted for display. Sync start and completion events
 * set IsSyncing and stamp LastUpdated. The two sync toggles save preferences, tell ProPresenter to
 * reload, and start a sync when switched on.
 */
using CloudSyncApp.BusinessLogicLayer;
using CloudSyncApp.CommunicationServiceReference;
using CloudSyncApp.UserInterface;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.Common;
using System;
using System.ComponentModel;
using System.Timers;
using System.Windows;
using System.Windows.Input;

namespace CloudSyncApp.ViewModel
{
    /// <summary>
    /// Every setter raises PropertyChanged with its own name, even when the value is unchanged, so
    /// anything listening is told on each assignment.
    /// </summary>
    public class ContextMenuViewModel : INotifyPropertyChanged
    {
        #region Properties

        const long CONNECTION_REFERESH_INTERVAL = 5 * 60 * 1000; // 5 minutes

        #region Singleton

        static object _lockObject = new Object();
        /// <summary>
        /// Marked volatile so a thread that sees a non-null reference in the unlocked check of
        /// Instance also sees a fully built object.
        /// </summary>
        static volatile ContextMenuViewModel _instance;

        #endregion

        #region RoutedCommands

        /// <summary>
        /// Static commands handled by SyncCommand_Executed and QuitCommand_Executed. SyncPro5 and
        /// SyncPro6 also execute SyncCommand themselves when a sync is switched on.
        /// </summary>
        public static RoutedUICommand SyncCommand = new RoutedUICommand();
        public static RoutedUICommand QuitCommand = new RoutedUICommand();

        #endregion

        string _lastUpdated = string.Empty;
        bool _isSyncing;
        long _progress;
        long _totalWorkSize;
        string _bandwidth;
        /// <summary>
        /// Ticks every 1000 ms. As a System.Timers.Timer with no synchronizing object, its Elapsed
        /// handler runs on a thread-pool thread, not the UI thread.
        /// </summary>
        System.Timers.Timer _bandwidthTimer = new System.Timers.Timer(1000);

        /// <summary>
        /// There are three download slots and three upload slots. Each has an active flag, a file
        /// name, current and maximum byte counts, and a status text. The timer fills them from list
        /// entries 0, 1 and 2.
        /// </summary>
        bool _downloadItem1Active;
        string _downloadItem1Filename = string.Empty;
        long _downloadItem1ProgressCur;
        long _downloadItem1ProgressMax;
        string _downloadItem1Status = string.Empty;
        bool _downloadItem2Active;
        string _downloadItem2Filename = string.Empty;
        long _downloadItem2ProgressCur;
        long _downloadItem2ProgressMax;
        string _downloadItem2Status = string.Empty;
        bool _downloadItem3Active;
        string _downloadItem3Filename = string.Empty;
        long _downloadItem3ProgressCur;
        long _downloadItem3ProgressMax;
        string _downloadItem3Status = string.Empty;
        bool _uploadItem1Active;
        string _uploadItem1Filename = string.Empty;
        long _uploadItem1ProgressCur;
        long _uploadItem1ProgressMax;
        string _uploadItem1Status = string.Empty;
        bool _uploadItem2Active;
        string _uploadItem2Filename = string.Empty;
        long _uploadItem2ProgressCur;
        long _uploadItem2ProgressMax;
        string _uploadItem2Status = string.Empty;
        bool _uploadItem3Active;
        string _uploadItem3Filename = string.Empty;
        long _uploadItem3ProgressCur;
        long _uploadItem3ProgressMax;
        string _uploadItem3Status = string.Empty;

#pragma warning disable 0169
        /// <summary>
        /// Cached preferences object that SyncPro5 and SyncPro6 read, change and save.
        /// </summary>
        RVPreferencesCloud _cloudPrefs;
#pragma warning restore 0169

        #endregion

        #region Constructor

        /// <summary>
        /// The constructor is private, so it runs only through Instance, and the start-up steps
        /// below run once for the process.
        /// </summary>
        ContextMenuViewModel()
        {
            // Fetched first because the SyncPro properties read through this field.
            _cloudPrefs = RVPreferencesCloud.GetInstance();
            CommunicationManager.Instance.Start();
            // Requests arriving through CommunicationHelper start a sync or reload application
            // data. These handlers are static and only forward to CloudSyncManager.
            CommunicationHelper.SynchronizationNeeded += CommunicationHelper_SynchronizationNeeded;
            CommunicationHelper.ReloadApplicationData += CommunicationHelper_ReloadApplicationData;

            // Completion and start events drive IsSyncing and LastUpdated for every sync, not only
            // those started from the menu.
            CloudSyncManager.SyncCompleted += CloudSyncManager_SyncCompleted;
            CloudSyncManager.SyncStarted += CloudSyncManager_SyncStarted;

            // Fills LastUpdated with the stored time; the returned date is not kept.
            FetchLastUpdatedSyncTime();
            AutoSyncManager.Instance.InitializeAutoSync(false);

            // The handler is attached before Start so the first tick is not lost.
            _bandwidthTimer.Elapsed += _bandwidthTimer_Elapsed;
            _bandwidthTimer.Start();

        }

        #endregion

        #region Singleton

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both saw null from each building an instance.
        /// </summary>
        public static ContextMenuViewModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new ContextMenuViewModel();
                        }
                    }
                }
                return _instance;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Only a real change saves the preference, asks ProPresenter to reload and, when the value
        /// becomes true, runs SyncCommand. Example: setting true while stored false saves, notifies
        /// and starts a sync; setting false while stored true saves and notifies but starts
        /// nothing. PropertyChanged is raised in both cases.
        /// </summary>
        public bool SyncPro5
        {
            get { return _cloudPrefs.SyncPro5; }
            set 
            { 
                if (_cloudPrefs.SyncPro5 != value)
                {
                    _cloudPrefs.SyncPro5 = value;
                    _cloudPrefs.Save();

                    CommunicationManager.Instance.NotifyProPresenter(Operation.ReloadProPresenterData);

                    if (_cloudPrefs.SyncPro5)
                    {
                        SyncCommand.Execute(null, null);
                    }
                }

                this.OnPropertyChanged("SyncPro5");
            }
        }

        /// <summary>
        /// Follows the same rules as SyncPro5, applied to the SyncPro6 preference.
        /// </summary>
        public bool SyncPro6
        {
            get { return _cloudPrefs.SyncPro6; }
            set 
            {
                if (_cloudPrefs.SyncPro6 != value)
                {
                    _cloudPrefs.SyncPro6 = value;
                    _cloudPrefs.Save();

                    CommunicationManager.Instance.NotifyProPresenter(Operation.ReloadProPresenterData);

                    if (_cloudPrefs.SyncPro6)
                    {
                        SyncCommand.Execute(null, null);
                    }
                }

                this.OnPropertyChanged("SyncPro6");
            }
        }

        public long Progress
        {
            get { return _progress; }
            set
            {
                _progress = value;
                this.OnPropertyChanged("Progress");
            }
        }

        public long TotalWorkSize
        {
            get { return _totalWorkSize; }
            set
            {
                _totalWorkSize = value;
                this.OnPropertyChanged("TotalWorkSize");
            }
        }

        public string LastUpdated
        {
            get { return _lastUpdated; }
            set
            {
                _lastUpdated = value;
                this.OnPropertyChanged("LastUpdated");
            }
        }

        public string Bandwidth
        {
            get { return _bandwidth; }
            set
            {
                _bandwidth = value;
                this.OnPropertyChanged("Bandwidth");
            }
        }

        /// <summary>
        /// Becomes true on SyncStarted or when SyncCommand_Executed sees the Syncing state. It
        /// becomes false on SyncCompleted or in the main window's unhandled-exception handler.
        /// </summary>
        public bool IsSyncing
        {
            get { return _isSyncing; }
            set
            {
                _isSyncing = value;
                this.OnPropertyChanged("IsSyncing");
            }
        }

        /// <summary>
        /// Download slot 1, fed from list entry 0; slots 2 and 3 follow the same pattern with
        /// entries 1 and 2.
        /// </summary>
        public bool DownloadItem1Active
        {
            get { return _downloadItem1Active; }
            set
            {
                _downloadItem1Active = value;
                this.OnPropertyChanged("DownloadItem1Active");
            }
        }

        public string DownloadItem1Filename
        {
            get { return _downloadItem1Filename; }
            set
            {
                _downloadItem1Filename = value;
                this.OnPropertyChanged("DownloadItem1Filename");
            }
        }

        public long DownloadItem1ProgressCur
        {
            get { return _downloadItem1ProgressCur; }
            set
            {
                _downloadItem1ProgressCur = value;
                this.OnPropertyChanged("DownloadItem1ProgressCur");
            }
        }

        public long DownloadItem1ProgressMax
        {
            get { return _downloadItem1ProgressMax; }
            set
            {
                _downloadItem1ProgressMax = value;
                this.OnPropertyChanged("DownloadItem1ProgressMax");
            }
        }

        /// <summary>
        /// Holds text such as "1.5 MB / 10.0 MB", built by FormatDataSizeString from 1572864
        /// progress bytes and 10485760 total bytes.
        /// </summary>
        public string DownloadItem1Status
        {
            get { return _downloadItem1Status; }
            set
            {
                _downloadItem1Status = value;
                this.OnPropertyChanged("DownloadItem1Status");
            }
        }

        public bool DownloadItem2Active
        {
            get { return _downloadItem2Active; }
            set
            {
                _downloadItem2Active = value;
                this.OnPropertyChanged("DownloadItem2Active");
            }
        }

        public string DownloadItem2Filename
        {
            get { return _downloadItem2Filename; }
            set
            {
                _downloadItem2Filename = value;
                this.OnPropertyChanged("DownloadItem2Filename");
            }
        }

        public long DownloadItem2ProgressCur
        {
            get { return _downloadItem2ProgressCur; }
            set
            {
                _downloadItem2ProgressCur = value;
                this.OnPropertyChanged("DownloadItem2ProgressCur");
            }
        }

        public long DownloadItem2ProgressMax
        {
            get { return _downloadItem2ProgressMax; }
            set
            {
                _downloadItem2ProgressMax = value;
                this.OnPropertyChanged("DownloadItem2ProgressMax");
            }
        }

        public string DownloadItem2Status
        {
            get { return _downloadItem2Status; }
            set
            {
                _downloadItem2Status = value;
                this.OnPropertyChanged("DownloadItem2Status");
            }
        }

        public bool DownloadItem3Active
        {
            get { return _downloadItem3Active; }
            set
            {
                _downloadItem3Active = value;
                this.OnPropertyChanged("DownloadItem3Active");
            }
        }

        public string DownloadItem3Filename
        {
            get { return _downloadItem3Filename; }
            set
            {
                _downloadItem3Filename = value;
                this.OnPropertyChanged("DownloadItem3Filename");
            }
        }

        public long DownloadItem3ProgressCur
        {
            get { return _downloadItem3ProgressCur; }
            set
            {
                _downloadItem3ProgressCur = value;
                this.OnPropertyChanged("DownloadItem3ProgressCur");
            }
        }

        public long DownloadItem3ProgressMax
        {
            get { return _downloadItem3ProgressMax; }
            set
            {
                _downloadItem3ProgressMax = value;
                this.OnPropertyChanged("DownloadItem3ProgressMax");
            }
        }

        public string DownloadItem3Status
        {
            get { return _downloadItem3Status; }
            set
            {
                _downloadItem3Status = value;
                this.OnPropertyChanged("DownloadItem3Status");
            }
        }

        /// <summary>
        /// Upload slots mirror the download slots and are fed from _FileUploadProgressList entries
        /// 0 to 2.
        /// </summary>
        public bool UploadItem1Active
        {
            get { return _uploadItem1Active; }
            set
            {
                _uploadItem1Active = value;
                this.OnPropertyChanged("UploadItem1Active");
            }
        }

        public string UploadItem1Filename
        {
            get { return _uploadItem1Filename; }
            set
            {
                _uploadItem1Filename = value;
                this.OnPropertyChanged("UploadItem1Filename");
            }
        }

        public long UploadItem1ProgressCur
        {
            get { return _uploadItem1ProgressCur; }
            set
            {
                _uploadItem1ProgressCur = value;
                this.OnPropertyChanged("UploadItem1ProgressCur");
            }
        }

        public long UploadItem1ProgressMax
        {
            get { return _uploadItem1ProgressMax; }
            set
            {
                _uploadItem1ProgressMax = value;
                this.OnPropertyChanged("UploadItem1ProgressMax");
            }
        }

        public string UploadItem1Status
        {
            get { return _uploadItem1Status; }
            set
            {
                _uploadItem1Status = value;
                this.OnPropertyChanged("UploadItem1Status");
            }
        }

        public bool UploadItem2Active
        {
            get { return _uploadItem2Active; }
            set
            {
                _uploadItem2Active = value;
                this.OnPropertyChanged("UploadItem2Active");
            }
        }

        public string UploadItem2Filename
        {
            get { return _uploadItem2Filename; }
            set
            {
                _uploadItem2Filename = value;
                this.OnPropertyChanged("UploadItem2Filename");
            }
        }

        public long UploadItem2ProgressCur
        {
            get { return _uploadItem2ProgressCur; }
            set
            {
                _uploadItem2ProgressCur = value;
                this.OnPropertyChanged("UploadItem2ProgressCur");
            }
        }

        public long UploadItem2ProgressMax
        {
            get { return _uploadItem2ProgressMax; }
            set
            {
                _uploadItem2ProgressMax = value;
                this.OnPropertyChanged("UploadItem2ProgressMax");
            }
        }

        public string UploadItem2Status
        {
            get { return _uploadItem2Status; }
            set
            {
                _uploadItem2Status = value;
                this.OnPropertyChanged("UploadItem2Status");
            }
        }

        public bool UploadItem3Active
        {
            get { return _uploadItem3Active; }
            set
            {
                _uploadItem3Active = value;
                this.OnPropertyChanged("UploadItem3Active");
            }
        }

        public string UploadItem3Filename
        {
            get { return _uploadItem3Filename; }
            set
            {
                _uploadItem3Filename = value;
                this.OnPropertyChanged("UploadItem3Filename");
            }
        }

        public long UploadItem3ProgressCur
        {
            get { return _uploadItem3ProgressCur; }
            set
            {
                _uploadItem3ProgressCur = value;
                this.OnPropertyChanged("UploadItem3ProgressCur");
            }
        }

        public long UploadItem3ProgressMax
        {
            get { return _uploadItem3ProgressMax; }
            set
            {
                _uploadItem3ProgressMax = value;
                this.OnPropertyChanged("UploadItem3ProgressMax");
            }
        }

        public string UploadItem3Status
        {
            get { return _uploadItem3Status; }
            set
            {
                _uploadItem3Status = value;
                this.OnPropertyChanged("UploadItem3Status");
            }
        }


        #endregion

        #region Helper Methods

        /// <summary>
        /// Switches to a unit once the value reaches a tenth of it, so small sizes show as decimal
        /// KB or MB. Examples: 200000 bytes is at least 104857.6, so 200000 / 1048576 gives "0.2
        /// MB". 500 bytes is at least 102.4, giving "0.5 KB". 100 bytes gives "100 bytes".
        /// </summary>
        private string FormatDataSizeString(long bytes)
        {
            if (bytes >= 1048576.0 * 0.1)
            {
                // MB
                double MB = (double)bytes / (1048576.0);
                // F1 rounds to one decimal and uses the current culture's decimal separator.
                return MB.ToString("F1") + " MB";
            }
            else if (bytes >= 1024.0 * 0.1)
            {
                // KB
                double KB = (double)bytes / (1024.0);
                return KB.ToString("F1") + " KB";
            }
            else
            {
                // plain old bytes
                return bytes.ToString() + " bytes";
            }
        }

        /// <summary>
        /// Runs every second off the UI thread. It does nothing until OAuthSyncCloud has an
        /// instance. Then, while holding a lock, it copies up to three entries of each progress
        /// list into the slot properties.
        /// </summary>
        private void _bandwidthTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (!OAuthSyncCloud.HasInstance())
                {
                    // We don't have an instance to query so don't bother
                    return;
                }

                // Update download status.
                lock (OAuthSyncCloud._FileDownloadProgressList)
                {
                    // A slot is filled only when the list has enough entries. With two entries,
                    // slots 1 and 2 are filled and slot 3 is marked inactive. An inactive slot
                    // keeps its last name, numbers and status; only its Active flag changes.
                    if (OAuthSyncCloud._FileDownloadProgressList.Count >= 1)
                    {
                        OAuthSyncCloud.FileSyncProgress fsp = OAuthSyncCloud._FileDownloadProgressList[0];
                        DownloadItem1Active = true;
                        DownloadItem1Filename = fsp.filename;
                        DownloadItem1ProgressMax = fsp.total;
                        DownloadItem1ProgressCur = fsp.progress;
                        DownloadItem1Status = FormatDataSizeString(fsp.progress) + " / " + FormatDataSizeString(fsp.total);
                    }
                    else
                    {
                        DownloadItem1Active = false;
                    }

                    if (OAuthSyncCloud._FileDownloadProgressList.Count >= 2)
                    {
                        OAuthSyncCloud.FileSyncProgress fsp = OAuthSyncCloud._FileDownloadProgressList[1];
                        DownloadItem2Active = true;
                        DownloadItem2Filename = fsp.filename;
                        DownloadItem2ProgressMax = fsp.total;
                        DownloadItem2ProgressCur = fsp.progress;
                        DownloadItem2Status = FormatDataSizeString(fsp.progress) + " / " + FormatDataSizeString(fsp.total);
                    }
                    else
                    {
                        DownloadItem2Active = false;
                    }

                    if (OAuthSyncCloud._FileDownloadProgressList.Count >= 3)
                    {
                        OAuthSyncCloud.FileSyncProgress fsp = OAuthSyncCloud._FileDownloadProgressList[2];
                        DownloadItem3Active = true;
                        DownloadItem3Filename = fsp.filename;
                        DownloadItem3ProgressMax = fsp.total;
                        DownloadItem3ProgressCur = fsp.progress;
                        DownloadItem3Status = FormatDataSizeString(fsp.progress) + " / " + FormatDataSizeString(fsp.total);
                    }
                    else
                    {
                        DownloadItem3Active = false;
                    }
                }
                // Update upload status.
                lock (OAuthSyncCloud._FileDownloadProgressList)
                {
                    // Upload entries are read the same way as downloads, by index 0 to 2.
                    if (OAuthSyncCloud._FileUploadProgressList.Count >= 1)
                    {
                        OAuthSyncCloud.FileSyncProgress fsp = OAuthSyncCloud._FileUploadProgressList[0];
                        UploadItem1Active = true;
                        UploadItem1Filename = fsp.filename;
                        UploadItem1ProgressMax = fsp.total;
                        UploadItem1ProgressCur = fsp.progress;
                        UploadItem1Status = FormatDataSizeString(fsp.progress) + " / " + FormatDataSizeString(fsp.total);
                    }
                    else
                    {
                        UploadItem1Active = false;
                    }

                    if (OAuthSyncCloud._FileUploadProgressList.Count >= 2)
                    {
                        OAuthSyncCloud.FileSyncProgress fsp = OAuthSyncCloud._FileUploadProgressList[1];
                        UploadItem2Active = true;
                        UploadItem2Filename = fsp.filename;
                        UploadItem2ProgressMax = fsp.total;
                        UploadItem2ProgressCur = fsp.progress;
                        UploadItem2Status = FormatDataSizeString(fsp.progress) + " / " + FormatDataSizeString(fsp.total);
                    }
                    else
                    {
                        UploadItem2Active = false;
                    }

                    if (OAuthSyncCloud._FileUploadProgressList.Count >= 3)
                    {
                        OAuthSyncCloud.FileSyncProgress fsp = OAuthSyncCloud._FileUploadProgressList[2];
                        UploadItem3Active = true;
                        UploadItem3Filename = fsp.filename;
                        UploadItem3ProgressMax = fsp.total;
                        UploadItem3ProgressCur = fsp.progress;
                        UploadItem3Status = FormatDataSizeString(fsp.progress) + " / " + FormatDataSizeString(fsp.total);
                    }
                    else
                    {
                        UploadItem3Active = false;
                    }
                }


            }
            catch
            {
                // The progress display is cosmetic, so any failure here is ignored.
            }
        }

        /// <summary>
        /// Reads the stored sync time and shows it in LastUpdated. If the text does not parse, the
        /// label shows the current time instead, and the returned value is DateTime.MinValue
        /// because TryParse sets it on failure.
        /// </summary>
        private DateTime FetchLastUpdatedSyncTime()
        {
            string lastSyncFilePath = GarroNexDataFolders.GetStoredLastSyncDate();
            DateTime lastSyncdate;
            if (DateTime.TryParse(lastSyncFilePath, out lastSyncdate))
                LastUpdated = string.Format("Updated {0}", lastSyncdate);
            else
                LastUpdated = string.Format("Updated {0}", DateTime.Now);

            return lastSyncdate;
        }

        /// <summary>
        /// Static handlers that use no instance state and only forward the request to
        /// CloudSyncManager.
        /// </summary>
        private static void CommunicationHelper_SynchronizationNeeded(object sender, EventArgs e)
        {
            CloudSyncManager.StartSync();
        }

        private static void CommunicationHelper_ReloadApplicationData(object sender, EventArgs e)
        {
            CloudSyncManager.ReloadApplicationData();
        }

        /// <summary>
        /// Sets the busy flag for any sync that raises SyncStarted, whatever started it.
        /// </summary>
        private void CloudSyncManager_SyncStarted(object sender, EventArgs e)
        {
            this.IsSyncing = true;
        }

        /// <summary>
        /// Saves the time as DateTime.ToString() text. FetchLastUpdatedSyncTime parses it back with
        /// TryParse on a later start, and both sides use the current culture.
        /// </summary>
        private void CloudSyncManager_SyncCompleted(object sender, EventArgs e)
        {
            this.IsSyncing = false;
            DateTime dateNow = DateTime.Now;
            LastUpdated = string.Format("Updated {0}", dateNow);
            GarroNexDataFolders.StoreLastSyncDateInRegistry(dateNow.ToString());
        }
        #endregion

        /// <summary>
        /// StartSync runs first, and IsSyncing is set only if the manager then reports Syncing. A
        /// request that did not start a sync leaves the flag as it was.
        /// </summary>
        public void SyncCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            CloudSyncManager.StartSync();
            if (CloudSyncManager.SyncState == CloudSyncApp.Enum.SyncState.Syncing)
            {
                this.IsSyncing = true;
            }
        }

        /// <summary>
        /// While the service runs, ProPresenter is told the app is quitting and the CloudSync
        /// subscription is dropped before the channel is aborted. Abort ends the WCF channel at
        /// once, so both calls must come first. The application shuts down in either case.
        /// </summary>
        public void QuitCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (CommunicationManager.IsServiceRunning)
            {
                CommunicationManager.Instance.NotifyProPresenter(Operation.SyncAppQuitting);
                CommunicationManager.Instance.CommunicationClient.Unsubscribe(ApplicationID.CloudSync);
                ((System.ServiceModel.ICommunicationObject)CommunicationManager.Instance.CommunicationClient).Abort();
            }
            Application.Current.Shutdown();
        }


        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check covers the case where nothing has subscribed yet.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
