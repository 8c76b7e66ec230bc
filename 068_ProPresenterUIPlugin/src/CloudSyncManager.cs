/*
 * Keeps one shared object that ties the cloud OAuth client to the stored cloud preferences.
 * Construction reloads the saved tokens into the client when the preferences say the user is
 * logged in. It then fetches the account on a background worker and copies the storage, transfer
 * and name figures into preferences when that finishes. LoginCloudSync shows the browser dialog,
 * whose callback reaches SetLoginVerifier to store the new token triple and fetch the account
 * again. ReloadCloudLibraryFolders walks the account's collections to rebuild the library folder
 * list, saves it and notifies the sync app.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Plugin;
using ProPresenter.Common;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
    {
    using CommunicationService;
    using System;
    using System.ComponentModel;
    using System.Net;

    /// <summary>
    /// This is single ton class responsible to managing cloud sync actions and optios
    /// </summary>
    internal class CloudSyncManager
        {
        #region Private fields

        private const string UserNameFormat = "{0} {1}";
        /// <summary>
        /// volatile together with the lock in GetInstance gives double-checked locking: a reader
        /// outside the lock sees either null or a fully constructed instance.
        /// </summary>
        private static volatile CloudSyncManager _instance;
        private static object _syncLock = new Object();
        private RVOAuthSyncCloud _oauthSyncCloud;
        private RVPreferencesCloud _cloudPrefs;
        /// <summary>
        /// Cached account, filled by the background worker or lazily by LoggedInUserAccount, and
        /// set back to null on logout so the next read fetches again.
        /// </summary>
        private CloudAccountInfo _loggedInUserAccount;

        #endregion

        #region Public properties

        public string AuthorizationLink
            {
            get
                {
                return _oauthSyncCloud.AuthorizationLink;
                }
            }

        public bool IsLoggedIn
            {
            get
                {
                return _cloudPrefs.IsLoggedIn;
                }
            }

        internal CloudAccountInfo LoggedInUserAccount
            {
            get
                {
                // Fetches only when nothing is cached, the user is logged in and the internet is
                // reachable; otherwise it returns the cached value, which may be null, so callers
                // must check for null.
                if (_loggedInUserAccount == null && IsLoggedIn && RVInternetAccessChecks.IsInternetAvailable())
                    {
                    _loggedInUserAccount = _oauthSyncCloud.GetLoggedUserAccount();
                    }

                return _loggedInUserAccount;
                }
            }

        #endregion

        #region Construction

        private CloudSyncManager()
            {
            _cloudPrefs = RVPreferencesCloud.GetInstance();
            _oauthSyncCloud = RVOAuthSyncCloud.GetInstance();
            // Runs before LoadUserInformation so the saved tokens are already in the client when
            // the background fetch starts.
            ReloadCloudSyncOAuth();
            LoadUserInformation();
            }

        public static CloudSyncManager GetInstance()
            {
            if (_instance == null)
                {
                lock (_syncLock)
                    {
                    // The second check inside the lock stops two threads that both saw null from
                    // each building an instance.
                    if (_instance == null)
                        {
                        _instance = new CloudSyncManager();
                        }
                    } 
                }
            return _instance;
            }
        #endregion

        #region Interal functions

        /// <summary>
        /// This should be called whenever user logs in to cloud account.
        /// </summary>
        private void ReloadCloudSyncOAuth()
            {
            // With no stored login, the client keeps whatever tokens it already holds.
            if (IsLoggedIn)
                {
                 _oauthSyncCloud.ReloadTokens(_cloudPrefs.Token, _cloudPrefs.TokenSecret, _cloudPrefs.Verifier);
                 }
            }

        private void LoadUserInformation()
            {
            // Load users information here.
            RVBackgroundWorker worker = new RVBackgroundWorker();
            // The network call happens in DoWork and the copy into preferences happens in the
            // completion handler, after the fetch has finished.
            worker.DoWork += new DoWorkEventHandler(LoadUserInfoWorker_DoWork);
            worker.RunWorkerCompleted += LoadUserInfoWorker_RunWorkerCompleted;
            worker.RunWorkerAsync();
            }

        void LoadUserInfoWorker_DoWork(object sender, DoWorkEventArgs e)
            {
            // When offline or logged out, the cached account is left as it was; the completion
            // handler then copies from that earlier value, or skips the copy if it is null.
            if (IsLoggedIn && RVInternetAccessChecks.IsInternetAvailable())
                {
                _loggedInUserAccount = _oauthSyncCloud.GetLoggedUserAccount();
                }
            }

        void LoadUserInfoWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
            //  We should update user documents and other related information.
            if (_loggedInUserAccount != null && IsLoggedIn)
                {
                // Each account figure maps one-to-one onto a preference: the organization name
                // comes from Name and the user name from LogInID.
                _cloudPrefs.MaxStorage = _loggedInUserAccount.StorageBytesLimit;
                _cloudPrefs.CurrentStorage = _loggedInUserAccount.StoredBytes;
                _cloudPrefs.MaxMonthlyTransfer = _loggedInUserAccount.MonthlyBandwidthLimit;
                _cloudPrefs.CurrentMonthelyTransfer = _loggedInUserAccount.DownloadBytes;
                _cloudPrefs.OrganizationName = _loggedInUserAccount.Name;
                _cloudPrefs.UserName = _loggedInUserAccount.LogInID;
                }
            }

        #endregion

        #region Inkove methods

        /// <summary>
        /// Launches login window.
        /// </summary>
        internal void LoginCloudSync()
            {
            // Window creation goes through the dispatcher helper because a WPF window has to be
            // created on the UI thread.
            RVBOHelper.DispatchIfRequired(() =>
            {
                try
                {

                    // When offline, the call returns without showing anything or raising an error.
                    if (RVInternetAccessChecks.IsInternetAvailable())
                    {
                        var cloudSyncDialog = new CloudSyncLoginDialog();
                        // ShowDialog blocks until the dialog closes; by then a successful callback
                        // has already called SetLoginVerifier.
                        cloudSyncDialog.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error(ex.ToString());

                    // The exception is logged and then rethrown, so the caller still sees the
                    // failure.
                    throw;
                }
            });
             }

        /// <summary>
        /// Logs out user from cloud sync.
        /// </summary>
        internal void LogOutCloudSync()
            {
            try
                {
                if (RVInternetAccessChecks.IsInternetAvailable())
                    {
                    // After logout, the client's Token, TokenSecret and Verifier are written back
                    // to preferences, so whatever the client now holds replaces the stored login.
                    _oauthSyncCloud.LogoutCloudSync();

                    // Reset cloud preferences.
                    _cloudPrefs.SetTokenVerifier(_oauthSyncCloud.Token, _oauthSyncCloud.TokenSecret, _oauthSyncCloud.Verifier);
                    _loggedInUserAccount = null;
                    }
                }
            catch (WebException)
                {
                // A WebException only shows the connection message and is swallowed; any other
                // exception is logged and rethrown.
                RVInternetAccessChecks.DisplayInternetMessage();
                }
            catch (Exception e)
                {
                RVLogManager.Logger.Error(e.ToString());
                throw;
                }
            }

        internal void SetLoginVerifier(string token, string verifier)
            {
            // The client turns the callback token and verifier into its own token triple, and
            // preferences then store what the client holds rather than the raw callback values.
            _oauthSyncCloud.SetTokenVerifier(token, verifier);
            _cloudPrefs.SetTokenVerifier(_oauthSyncCloud.Token, _oauthSyncCloud.TokenSecret, _oauthSyncCloud.Verifier);

            // Load users information here.
            LoadUserInformation();
            }

        internal void ReloadCloudLibraryFolders()
            {
            // A new collection is always built, so with no account available an empty list
            // replaces the saved folders.
            var result = new RVObservableCollection<RVCloudLibraryFolder>();

            if (LoggedInUserAccount != null)
                {
                // Account contains list of collection. Get all related Libraries
                foreach (int colID in LoggedInUserAccount.Collections)
                    {
                    // Makes two remote calls per collection: one for the collection and one for
                    // its application. Folders from every collection go into one list in
                    // collection order, and any duplicates across collections are kept.
                    RVCloudApplication pro6PlayListApp = GetPro6CloudApplication(GetCloudCollection(colID));
                    if (pro6PlayListApp.Libraries.Count > 0)
                        {
                        // pro6PlayListApp will contain all libraries of user.
                        foreach (RVCloudApplicationLibrary lib in pro6PlayListApp.Libraries)
                            {
                            // Only ID and Name are copied into each folder entry.
                            RVCloudLibraryFolder libEntry = new RVCloudLibraryFolder();
                            libEntry.ID = lib.ID;
                            libEntry.Name = lib.Name;
                            // ADD to library
                            result.Add(libEntry);
                            }
                        }
                    }

                }
            // Save them to preferences.
            RVPreferencesGeneral.GetInstance().CloudLibraryFolders = result;
            // Saves right after assigning, so the new list is persisted before listeners are told
            // to reload it.
            RVPreferences.GetInstance().Save();

            // Tell Window and Master to reload list.
            CommunicationManager.Instance.NotifySyncApp(Operation.CloudSyncReloadLibraryFolder);
            }

        internal RVCloudCollection GetCloudCollection(int collectionID)
            {
            return _oauthSyncCloud.GetCollection(collectionID);
            }

        internal RVCloudApplication GetPro6CloudApplication(RVCloudCollection collection)
            {
            return _oauthSyncCloud.GetPro6Application(collection);
            }

        #endregion
        }
    }
