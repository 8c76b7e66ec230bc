/*
 * Keeps one shared instance through which code can ask for an audio library item to be selected
 * without holding the view that shows it. A view registers a handler, which replaces any earlier
 * one, and SelectInLibrary forwards each request to it.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices.WindowsRuntime;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Plugin
{
	class RVAudioLibraryServices
	{
		private static object _syncLock = new object();
		private static RVAudioLibraryServices _instance;

		private Action<RVMediaPlaylistItem, bool> _librarySelectionHandler;
		private Action<RVMediaPlaylistItem> _playlistSelectionHandler;

		public Action LibraryPlaylistLoaded;

		private RVAudioLibraryServices()
		{

		}

		/// <summary>
		/// The outer check skips the lock once the instance exists; the inner check stops two
		/// threads that both saw null from creating two instances.
		/// </summary>
		public static RVAudioLibraryServices GetInstance()
		{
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
