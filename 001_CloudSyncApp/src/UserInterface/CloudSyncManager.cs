using CloudSyncApp.BusinessLogicLayer;
using CloudSyncApp.CommunicationServiceReference;
using CloudSyncApp.Enum;
using CloudSyncApp.ViewModel;
using ProPresenter.Common;
using System;
using System.Collections.Generic;
using System.Windows;

namespace CloudSyncApp.UserInterface
{
    /// <summary>
    /// This class is to handle all sync request
    /// <para>
    /// This must be a singlton class else multiple instance will attempt ot make overlap sycn request
    /// </para>
    /// </summary>
    static class CloudSyncManager
    {
        #region Member Veriables
        private static readonly CloudManager _cloudManager;
        private static readonly object _lockObject;

        private static bool reloadPending;
        #endregion

        #region Properties
        /// <summary>
        /// Get or set the state of sync process
        /// </summary>
        public static SyncState SyncState { get; set; }
        #endregion

        #region Events
        /// <summary>
        /// This event is raise when syncing process
        /// is successfully finished.
        /// </summary>
        public static event EventHandler SyncCompleted;
        private static void OnSyncCompleted()
        {
            SyncState = SyncState.SyncCompleted;

            // The sender is null because a static class has no instance to pass.
            if (SyncCompleted != null)
                SyncCompleted(null, new EventArgs());

            if (CommunicationManager.IsServiceRunning)
                CommunicationManager.Instance.NotifyProPresenter(Operation.SyncCompleted);
        }

        /// <summary>
        /// This event is raise when syncing process
        /// is started.
        /// </summary>
        public static event EventHandler SyncStarted;
        private static void OnSyncStarted()
        {
            if (SyncStarted != null)
                SyncStarted(null, new EventArgs());
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Runs once because the class is static, so each handler is subscribed exactly once.
        /// </summary>
        static CloudSyncManager()
        {
            _cloudManager = CloudManager.GetInstance();
            _lockObject = new object();
            reloadPending = false;
            _cloudManager.SyncCompleted += _cloudManager_SyncCompleted;
            DownloadUploadHandler.WorkerProgressChanged += DownloadUploadHandler_WorkerProgressChanged;
        } 
        #endregion

        #region Class Methods
        /// <summary>
        /// Invokes after each upload/download/delete.
        /// </summary>
        /// <param name="totalWorkSize">Total size delete/download/upload</param>
        /// <param name="completedWorkSize">Completed work size</param>
        private static void DownloadUploadHandler_WorkerProgressChanged(long totalWorkSize, long completedWorkSize)
        {
            var contextMenuViewModel = ContextMenuViewModel.Instance;
            // Values are passed through unscaled: total 1200 and completed 300 show 300 of 1200 in
            // the tray menu.
            contextMenuViewModel.Progress = completedWorkSize;
            contextMenuViewModel.TotalWorkSize = totalWorkSize;
        }

        /// <summary>
        /// <para>Reload application data, after change account status and revalidate with cloud.</para>
        /// <para>
        ///    New sync request is created only if there is no other already running.
        /// </para>
        /// </summary>
        internal static void ReloadApplicationData()
        {
            lock (_lockObject)
            {
                // A reload during a running sync would change CloudManager state underneath it. It
                // is deferred through reloadPending and replayed when the sync completes.
                if (SyncState != SyncState.Syncing)
                {
                    _cloudManager.ReloadApplicationData();
                }
                else
                {
                    reloadPending = true;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Safe exit note:
        /// Cause: _cloudManager.ReloadApplicationData() will change internal state of object, so its locked.
        /// </para>
        /// </summary>
        static void _cloudManager_SyncCompleted(object sender, EventArgs e)
        {
            lock (_lockObject)
            {
                // The flag is cleared first so the deferred reload runs once. It runs before
                // OnSyncCompleted, so subscribers see completion only after the data is reloaded.
                if (reloadPending)
                {
                    reloadPending = false;
                    _cloudManager.ReloadApplicationData();
                }

                OnSyncCompleted();
            }
        }

        /// <summary>
        /// <para>Start sync process, if there is no additional sync request.</para>
        /// <para>
        ///    New sync request is created only if there is no other already running.
        /// </para>
        /// </summary>
        internal static void StartSync()
        {
            // Checked outside the lock. Without internet access nothing happens, no event is
            // raised and SyncState keeps its value.
            if (RVInternetAccessChecks.IsInternetAvailable())
            {
                lock (_lockObject)
                {
                    if (SyncState != SyncState.Syncing)
                    {
                        // Set inside the lock before the asynchronous fetch starts. A second
                        // StartSync or ReloadApplicationData arriving during the fetch then sees
                        // Syncing and does not overlap it.
                        SyncState = SyncState.Syncing;
                        OnSyncStarted();
                        _cloudManager.LoadUserInformation(UserDataCollectionFetchCompleted, true);
                        CommunicationManager.Instance.NotifyProPresenter(Operation.SyncStartedByCloud);
                    }
                }
            }
        }

        private static void UserDataCollectionFetchCompleted(SyncState progressState)
        {
            lock (_lockObject)
            {
                SyncState = progressState;
                if (progressState == SyncState.SyncCompleted)
                {
                    LogManager.Logger.Info("Collection fetch completed");

                    // The fetch reported SyncCompleted and it was stored above. It is put back to
                    // Syncing inside the lock before validation, so no other caller can start a
                    // second sync in between.
                    SyncState = SyncState.Syncing;
                    _cloudManager.ValidateUserData(ValidationCompleted);
                }
                else
                {
                    LogManager.Logger.Info("Collection Fetch fails");

                    // A failed fetch still ends through OnSyncCompleted, so the state leaves
                    // Syncing and a later StartSync can retry.
                    OnSyncCompleted();
                }
            }
        }

        /// <summary>
        /// Indicates user data validation state.
        /// </summary>
        private static void ValidationCompleted(bool success)
        {
            if (success)
            {
                // Copied so the dialog's list does not change if the helper's collection changes
                // afterwards.
                var filesToDelete = new List<string>(CloudSyncHelper.FilesToDelete);

                if (filesToDelete.Count > 0)
                {
                    // BeginInvoke only queues the dialog on the UI thread and returns at once.
                    // StartSyncing below is called without waiting for the user's answer.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        FileDeletionConfirmationViewModel.Instance.AddRange(filesToDelete);
                        FileDeletionConfirmationDialog window = new FileDeletionConfirmationDialog();
                        window.ShowDialog();
                    }));
                }

                LogManager.Logger.Info("Sync started...");

                _cloudManager.StartSyncing();
            }
            else
            {
                LogManager.Logger.Info("Validation fails");

                OnSyncCompleted();
            }
        } 
        #endregion
    }
}
