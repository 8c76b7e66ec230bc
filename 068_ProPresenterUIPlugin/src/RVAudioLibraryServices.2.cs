/*
 * Holds one process-wide relay that forwards library selection requests to a handler registered by
 * another view. Callers reach it through GetInstance and call SelectInLibrary, which does nothing
 * until a handler has been registered.
 */
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using System;
using System.Windows.Controls;


namespace ProPresenter.UI.Plugin
{
    class RVAudioLibraryServices
    {
        private static RVAudioLibraryServices _instance;

        private RVAudioLibraryServices() { }

        private Action<RVMediaPlaylistItem, bool> _librarySelectionHandler;
        private Action<RVMediaPlaylistItem> _playlistSelectionHandler;
        public Action LibraryPlaylistLoaded;
        private static object _syncLock = new Object();

        public static RVAudioLibraryServices GetInstance()
        {
            // The outer null check skips the lock once the instance exists. The second check
            // inside the lock stops two threads that both saw null from each creating an instance.
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new RVAudioLibraryServices();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Only one handler is kept, and each registration replaces the previous one.
        /// </summary>
        public void RegisterLibrarySelectionProvider(Action<RVMediaPlaylistItem, bool> librarySelectionHandler)
        {
            _librarySelectionHandler = librarySelectionHandler;
        }

        public void SelectInLibrary(RVMediaPlaylistItem playlistItem, bool selectItem = true)
        {
            if (_librarySelectionHandler != null)
            {
                _librarySelectionHandler(playlistItem, selectItem);
            }
        }

        public void SelectInPlaylist(RVMediaPlaylistItem playlistItem)
        {
            if (_playlistSelectionHandler != null)
            {
                _playlistSelectionHandler(playlistItem);
            }
        }
    }
}
