/*
 * A single shared instance that relays library and playlist selection requests to handlers
 * registered by other code. Each request is dropped without notice when no handler is set.
 */
namespace ProPresenter.UI.Plugin
{
    using ProPresenter.BO.RenderingEngine.Entities;
    using System;

    internal class RVLibraryServices
    {
        /// <summary>
        /// Created lazily by GetInstance with double-checked locking on _syncLock, so concurrent
        /// first calls still get one instance.
        /// </summary>
        private static RVLibraryServices _instance;
        private static object _syncLock = new object();
        private Action<RVPresentationInfo, bool> _librarySelectionHandler;
        private Action<RVPresentationInfo> _playlistSelectionHandler;
        public Action LibraryPlaylistLoaded;

        private RVLibraryServices()
        {
        }

        public static RVLibraryServices GetInstance()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new RVLibraryServices();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Holds one handler only, so a later registration replaces the earlier one.
        /// </summary>
        public void RegisterLibrarySelectionProvider(Action<RVPresentationInfo, bool> librarySelectionHandler)
        {
            this._librarySelectionHandler = librarySelectionHandler;
        }

        /// <summary>
        /// selectItem defaults to true and is passed through unchanged.
        /// </summary>
        public void SelectInLibrary(RVPresentationInfo presentationInfo, bool selectItem = true)
        {
            if (this._librarySelectionHandler != null)
            {
                this._librarySelectionHandler(presentationInfo, selectItem);
            }
        }

        public void SelectInPlaylist(RVPresentationInfo presentationInfo)
        {
            if (this._playlistSelectionHandler != null)
            {
                this._playlistSelectionHandler(presentationInfo);
            }
        }
    }
}
