/*
 * A generic WPF control that holds a selected playlist and works out the chain of playlists
 * leading to it, for the view to show. Setting SelectedPlaylist, whether directly, through a
 * binding or through SelectPlaylistCommand, runs the property's change callback. That callback
 * walks the PlaylistParent links and stores the ordered path and its final entry in two protected
 * properties. RootPlaylist is only stored here, for bindings to read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Components;
using PD = ProPresenter.DO;

namespace ProPresenter.UI.Playlist {
	public class PlaylistNavigator<T> : UserControl where T : PD.Cues.ProPresenterCue {
		/// <summary>
		/// The change callback rebuilds the path each time the value changes. Because the property
		/// binds two-way by default, a selection made inside the control flows back to the bound
		/// source.
		/// </summary>
		public static readonly DependencyProperty SelectedPlaylistProperty = DependencyProperty.Register("SelectedPlaylist", typeof(PD.Playlists.VisualPlaylist), typeof(PlaylistNavigator<T>), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (s, e) => { (s as PlaylistNavigator<T>).GeneratePath((PD.Playlists.IPlaylist<T>)e.NewValue); }));
		public static readonly DependencyProperty RootPlaylistProperty = DependencyProperty.Register("RootPlaylist", typeof(IEnumerable<PD.Playlists.IPlaylist<T>>), typeof(PlaylistNavigator<T>));

		public static readonly DependencyProperty SelectPlaylistCommandProperty = DependencyProperty.Register("SelectPlaylistCommand", typeof(ICommand<PD.Playlists.IPlaylist<T>>), typeof(PlaylistNavigator<T>));
		/// <summary>
		/// This property and LastItem are written only by GeneratePath, so they always describe the
		/// most recent non-null selection.
		/// </summary>
		protected static readonly DependencyProperty PlaylistPathProperty = DependencyProperty.Register("PlaylistPath", typeof(IEnumerable<PD.Playlists.IPlaylist<PD.Cues.MediaCue>>), typeof(PlaylistNavigator<T>));
		protected static readonly DependencyProperty LastItemProperty = DependencyProperty.Register("LastItem", typeof(PD.Playlists.IPlaylist<T>), typeof(PlaylistNavigator<T>));

        public PD.Playlists.IPlaylist<T> SelectedPlaylist
        {
            get { return (PD.Playlists.IPlaylist<T>)GetValue(SelectedPlaylistProperty); }
            set { SetValue(SelectedPlaylistProperty, value); }
        }

        public IEnumerable<PD.Playlists.IPlaylist<T>> RootPlaylist
        {
            get { return (IEnumerable<PD.Playlists.IPlaylist<T>>)GetValue(RootPlaylistProperty); }
            set { SetValue(RootPlaylistProperty, value); }
        }

        public ICommand<PD.Playlists.IPlaylist<T>> SelectPlaylistCommand
        {
            get { return (ICommand<PD.Playlists.IPlaylist<T>>)GetValue(SelectPlaylistCommandProperty); }
            set { SetValue(SelectPlaylistCommandProperty, value); }
        }

        protected IEnumerable<PD.Playlists.IPlaylist<T>> PlaylistPath
        {
            get { return (IEnumerable<PD.Playlists.IPlaylist<T>>)GetValue(PlaylistPathProperty); }
            set { SetValue(PlaylistPathProperty, value); }
        }

        protected PD.Playlists.IPlaylist<T> LastItem
        {
            get { return (PD.Playlists.IPlaylist<T>)GetValue(LastItemProperty); }
            set { SetValue(LastItemProperty, value); }
        }

        public PlaylistNavigator() {
            // Live video (device) playlists and null cannot be selected through the command, so they never
            // become SelectedPlaylist this way.
            SelectPlaylistCommand = new RelayCommand<PD.Playlists.IPlaylist<T>>(p => SelectedPlaylist = p, p => p != null && p.Type != PD.Playlists.PlaylistType.LiveVideo);
		}

		/// <summary>
		/// A null selection returns early, so the previous path and LastItem stay as they were. For
		/// example, if C sits inside B and B sits inside A, selecting C yields C, B, A from
		/// EnumerateParents. Reversing that gives the path A, B, C, and LastItem is C, the selected
		/// playlist itself.
		/// </summary>
		void GeneratePath(PD.Playlists.IPlaylist<T> playlist) {
			if (playlist == null) {
				return;
			}
			// ToArray runs the lazy parent walk once, so later reads of PlaylistPath don't walk
			// the chain again.
			PlaylistPath = EnumerateParents(playlist).Reverse().ToArray ();
			LastItem = PlaylistPath.LastOrDefault();
		}

		/// <summary>
		/// Yields the playlist first, then each ancestor in turn, stopping at the first null
		/// parent. The sequence therefore runs from the selection outward to the root.
		/// </summary>
		IEnumerable<PD.Playlists.IPlaylist<T>> EnumerateParents(PD.Playlists.IPlaylist<T> playlist) {
			yield return playlist;

			var parent = playlist.PlaylistParent;
			while (parent != null) {
				yield return parent;

				parent = parent.PlaylistParent;
			}
		}
	}
}
