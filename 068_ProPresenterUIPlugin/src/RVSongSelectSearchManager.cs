using ProPresenter.BO.Common;
using System;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Plugin.SongSelectSearch;
using ProPresenter.Common;
using ProPresenter.Common.WpfHelpers;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// This class is part of the Content Service API Modularization
    /// Purpose of this class is to collect all methods which are required by Song Select Search Plugin on login, logout and song search.
    /// </summary>
    public class RVSongSelectSearchManager : ObservableObject
    {
        private static RVSongSelectSearchManager _instance = null;
        private static object _syncLock = new object();

        private RVSongSelectSearchServices _songServices;
        private RVPreferencesGeneral _generalPrefs;
        private bool _isUserAuthorized;
        private RVBackgroundWorker _fetchSongWorker;

        /// <summary>
        /// Private constructor, the public access is GetInstance()
        /// </summary>
        private RVSongSelectSearchManager()
        {
            // The services singleton must be fetched before LoadSettings, which copies the saved
            // token, secret and verifier into it.
            this._songServices = RVSongSelectSearchServices.GetInstance();
            this._generalPrefs =RVPreferencesGeneral.GetInstance();
            this.LoadSettings();
        }

        /// <summary>
        /// Singleton Implementation for obtaining the instance of the song select search manager
        /// </summary>
        /// <returns></returns>
        public static RVSongSelectSearchManager GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once created, the inner test
            // stops two threads that both saw null from each building an instance.
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new RVSongSelectSearchManager();
                    }
                }
            }
            return _instance;
        }
        #region Public Properties

        /// <summary>
        ///  Gets or sets value to indicate that the user is logged in to RALVAVIA
        /// </summary>
        public bool IsUserAuthorized
        {
            get { return _isUserAuthorized; }
            set
            {
                // Raises PropertyChanged only on a real change, so repeated logins or logouts do
                // not refresh bindings.
                if (_isUserAuthorized != value)
                {
                    _isUserAuthorized = value;
                    this.RaisePropertyChanged("IsUserAuthorized");
                }
            }
        }


        /// <summary>
        /// Authorization link
        /// </summary>
        public string AuthorizationLink
        {
            get { return this._songServices.AuthorizationLink; }
        }

        #endregion

        #region Internal Methods

        internal void Login()
        {
            // Without a connection no dialog opens; the user only sees the internet message.
            if (RVInternetAccessChecks.IsInternetAvailable())
            {
                RVSongSelectSearchLoginDialog songSelectLogin = new RVSongSelectSearchLoginDialog();
                songSelectLogin.ShowDialog();
            }
            else
            {
                RVInternetAccessChecks.DisplayInternetMessage();
            }
        }

        internal void Logout()
        {
            // Offline, logout is refused entirely, so the service and the saved preferences keep
            // the old login.
            if (RVInternetAccessChecks.IsInternetAvailable())
            {
                this._songServices.Logout();
                this.IsUserAuthorized = false;

                this.SaveSettings();
            }
            else
            {
                RVInternetAccessChecks.DisplayInternetMessage();
            }
        }

        internal void SetLoginDetails(string token, string verifier)
        {
            // The service decides whether the token and verifier are accepted; its result, not the
            // caller, sets the authorized flag, and the outcome is persisted either way.
            this.IsUserAuthorized = _songServices.SetLoginDetails(token, verifier);
            this.SaveSettings();
        }

        /// <summary>
        /// Function to retrieve the songs matching the search text in the background
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="start"></param>
        /// <param name="count"></param>

        internal void FetchSongs(string searchText, int start, int count, Action<RVSongSelectSearch> searchCompleteCallBack)
        {
            // Reset the worker

            this.ResetWorker();

            // Set up the background worker
            this._fetchSongWorker = new RVBackgroundWorker();
            // Each search gets a fresh worker; ResetWorker above unhooks the previous one's
            // completion handler so a superseded search never reaches its callback.
            this._fetchSongWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.fetchSongWorker_DoWork);
            this._fetchSongWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.fetchSongWorker_RunWorkerCompleted);

            // WorkerData order is a contract read by index in DoWork and RunWorkerCompleted: 0
            // text, 1 start, 2 count, 3 callback, and 4 the result if one was fetched.
            this._fetchSongWorker.WorkerData.Add(searchText);
            this._fetchSongWorker.WorkerData.Add(start);
            this._fetchSongWorker.WorkerData.Add(count);
            this._fetchSongWorker.WorkerData.Add(searchCompleteCallBack);
            this._fetchSongWorker.RunWorkerAsync();
        }

        internal void ResetWorker()
        {
            if (this._fetchSongWorker != null)
            {
                // Only the completion handler is removed; the old DoWork may still finish, but its
                // result is dropped.
                this._fetchSongWorker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.fetchSongWorker_RunWorkerCompleted);
                this._fetchSongWorker.Dispose();
                this._fetchSongWorker = null;
            }
        }


        /// <summary>
        /// DoWork method of the fetch song worker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fetchSongWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            RVBackgroundWorker worker = sender as RVBackgroundWorker;
            if (worker == null) { return; }

            string searchText = worker.WorkerData[0] as string;
            // If parsing fails, start stays -1 and count 0, so the guard below skips the search.
            int start = -1;
            int.TryParse(worker.WorkerData[1].ToString(), out start);

            int count = 0;
            int.TryParse(worker.WorkerData[2].ToString(), out count);

            // A negative start or a zero count returns without adding a result, so WorkerData
            // keeps 4 items and the callback gets an empty search.
            if (start <= -1 || count == 0)
            {
                return;
            }

            RVSongSelectSearch searchResult = this._songServices.FetchSongs(searchText, start, count);
            // Stored at index 4; RunWorkerCompleted tests Count > 4 to tell a real result from a
            // skipped or failed search.
            worker.WorkerData.Add(searchResult);
        }

        /// <summary>
        /// Run when Async work is completed for fetch song - passes the result to the callback
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fetchSongWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // An exception in DoWork is only logged; processing continues and the callback still
            // runs with an empty result.
            if (e.Error != null)
            {
                RVLogManager.Logger.Error(e.Error.ToString());
            }
            RVBackgroundWorker worker = sender as RVBackgroundWorker;
            if (worker == null) { return; }

            Action<RVSongSelectSearch> callback = worker.WorkerData[3] as Action<RVSongSelectSearch>;

            // The callback is always invoked, with either the fetched result or a new empty
            // RVSongSelectSearch, so callers never receive null from this path.
            if (worker.WorkerData.Count > 4)
            {
                RVSongSelectSearch searchResult = worker.WorkerData[4] as RVSongSelectSearch;

                callback(searchResult);
            }
            else
            {
                callback(new RVSongSelectSearch());
            }
        }


        /// <summary>
        /// Function to save the Song Select Login settings
        /// </summary>
        private void SaveSettings()
        {
            // Copies the service state, including an empty token after logout, so preferences
            // always mirror the current login.
            this._generalPrefs.IsSongSelectLogin = this._songServices.IsUserAuthorized;
            this._generalPrefs.SongSelectToken = this._songServices.Token;
            this._generalPrefs.SongSelectTokenSecret = this._songServices.TokenSecret;
            this._generalPrefs.SongSelectVerifier = this._songServices.Verifier;
        }


        /// <summary>
        /// Load the Song Select Login settings
        /// </summary>
        private void LoadSettings()
        {
            // A saved login is restored only when the flag is set and all three credentials are
            // non-empty; a partial set leaves the user logged out.
            if (this._generalPrefs.IsSongSelectLogin && !string.IsNullOrEmpty(this._generalPrefs.SongSelectToken) && !string.IsNullOrEmpty(this._generalPrefs.SongSelectTokenSecret) && !string.IsNullOrEmpty(this._generalPrefs.SongSelectVerifier))
            {
                _songServices.Token = this._generalPrefs.SongSelectToken;
                _songServices.TokenSecret = this._generalPrefs.SongSelectTokenSecret;
                _songServices.Verifier = this._generalPrefs.SongSelectVerifier;
                _songServices.IsUserAuthorized = this._generalPrefs.IsSongSelectLogin;

                this.IsUserAuthorized = this._generalPrefs.IsSongSelectLogin;
            }
        }


        #endregion
    }
}
