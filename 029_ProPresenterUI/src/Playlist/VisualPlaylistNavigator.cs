/*
 * Specializes the playlist navigator for media-cue playlists, with its visual content defined in
 * the partial XAML part loaded by InitializeComponent. It adds a list of special playlists for the
 * view to bind to. Menu clicks send the clicked item's playlist through the inherited selection
 * command, so they use the same filter as the base control.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using PD = ProPresenter.DO;
using Pro.UI.Utility;
using System.Windows.Media.Animation;
using System.Timers;
using Pro.UI;

namespace ProPresenter.UI.Playlist {
	public partial class VisualPlaylistNavigator : PlaylistNavigator<PD.Cues.MediaCue> {
		public static readonly DependencyProperty SpecialPlaylistsProperty = DependencyProperty.Register("SpecialPlaylists", typeof(IEnumerable<PD.Playlists.VisualPlaylist>), typeof(VisualPlaylistNavigator));

		public IEnumerable<PD.Playlists.VisualPlaylist> SpecialPlaylists
		{
			get { return (IEnumerable<PD.Playlists.VisualPlaylist>)GetValue(SpecialPlaylistsProperty); }
			set { SetValue(SpecialPlaylistsProperty, value); }
		}

		public VisualPlaylistNavigator() {
			InitializeComponent();
		}

		void MenuItem_Click(object sender, RoutedEventArgs e) {
			// The clicked item's DataContext is treated as the playlist. A DataContext that isn't
			// a media playlist is passed as null.
			SelectPlaylistCommand?.Invoke(((MenuItem)sender).DataContext as PD.Playlists.IPlaylist<PD.Cues.MediaCue>);
		}
	}
}
