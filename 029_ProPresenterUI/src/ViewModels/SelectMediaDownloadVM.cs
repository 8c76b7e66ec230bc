/*
 * A view model for choosing which visual playlist receives media downloads. The choice is kept in
 * the app preferences as a playlist ID. The constructor restores the selection by matching that
 * stored ID. Its commands either pick an existing playlist or create a new one and select it.
 */
using System;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.ServiceManager;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Playlists;
using PD = ProPresenter.DO.Preferences;
using PDC = ProPresenter.DO.Cues;
using PDP = ProPresenter.DO.Playlists;

namespace ProPresenter.UI.ViewModels {
	public class SelectMediaDownloadVM : NotifyPropertyChangedBase {
		readonly IProPresenterResourceService _resources;
		readonly PD.IApp _app;
		PDP.VisualPlaylist _selectedPlaylist;

		public PDP.VisualPlaylistCollection Playlists => _resources.VisualPlaylists;
		/// <summary>
		/// The change callback stores the new playlist's ID in the app preferences, or Guid.Empty
		/// when the selection is cleared.
		/// </summary>
		public PDP.VisualPlaylist SelectedPlaylist { get { return _selectedPlaylist; } set { SetValue<VisualPlaylist>(nameof(SelectedPlaylist), ref _selectedPlaylist, value, (o, n) => { if (_app != null) { _app.SelectedMediaDownloadPlaylist = n?.ID ?? Guid.Empty; } }, null, false); } }

		/// <summary>
		/// Each read of this property builds a new command instance.
		/// </summary>
		public ICommand<PDP.VisualPlaylist> SelectPlaylistCommand => new RelayCommand<PDP.VisualPlaylist>(SelectPlaylistCommandExecute, v => v != null);
		public ICommand<string> CreateNewPlaylistCommand => new RelayCommand<string>(CreateNewPlaylistCommandExecute, n => !string.IsNullOrEmpty(n));

		public SelectMediaDownloadVM() : this(DependencyManager.GetInstance<IProPresenterResourceService>(), DependencyManager.GetInstance<PD.IApp>()) {
		}

		public SelectMediaDownloadVM(IProPresenterResourceService resources, PD.IApp app) {
			_resources = resources;
			_app = app;

			if (_app != null) {
				SelectedPlaylist = _resources?.VisualPlaylists.GetPlaylists(p => p.ID == _app.SelectedMediaDownloadPlaylist)?.FirstOrDefault() as VisualPlaylist;
			}
		}

		void SelectPlaylistCommandExecute(PDP.VisualPlaylist playlist) => SelectedPlaylist = playlist;

		void CreateNewPlaylistCommandExecute(string newName) {
			var index = -1;
			PDP.VisualGroupPlaylist parent = null;

			// The new playlist's position depends on the app's SelectedMediaPlaylist, not on the
			// download selection. If that is a plain playlist at index 2 in its group, the new one
			// goes at index 3 in the same group. If it is a group, the new playlist goes inside
			// that group with the index left at -1.
			var existing = _resources?.VisualPlaylists.GetPlaylists(p => p.ID == _app.SelectedMediaPlaylist).FirstOrDefault();
			if (existing is PDP.VisualPlaylist playlist) {
				parent = playlist.PlaylistParent as PDP.VisualGroupPlaylist;
				index = parent?.IndexOf(playlist) + 1 ?? -1;
			}
			else if(existing is PDP.VisualGroupPlaylist group) {
				parent = group;
			}

			// Selecting the created playlist also saves its ID through the SelectedPlaylist
			// setter.
			SelectedPlaylist = Playlists.AddNewPlaylist(newName, parent, index);
		}
	}
}
