/*
 * Playlist tree that takes three kinds of drop: MediaCue items, local files and remote files. All
 * three pass through the overloaded IsDropValid checks. Each check first hit-tests the drag
 * position for a TreeViewItem whose playlist must be an AudioPlaylist, then requires every cue to
 * be audio media or every filename to be an audio file. File drops are not inserted here. They
 * become a DropAudioFilesCommandParameter handed to the bindable DropAudioFilesCommand.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;

using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.DO;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Utility;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.Playlist;

namespace ProPresenter.UI.AudioLibrary
{
	public class AudioPlaylistsTreeView : PlaylistTreeViewBase<MediaCue, AudioPlaylistCollection>
	{
		public static readonly DependencyProperty DropAudioFilesCommandProperty = DependencyProperty
			.Register(
				nameof(DropAudioFilesCommand),
				typeof(ICommand<DropAudioFilesCommandParameter>),
				typeof(AudioPlaylistsTreeView));

		public ICommand<DropAudioFilesCommandParameter> DropAudioFilesCommand
		{
			get => (ICommand<DropAudioFilesCommandParameter>)GetValue(DropAudioFilesCommandProperty);
			set => SetValue(DropAudioFilesCommandProperty, value);
		}

		public AudioPlaylistsTreeView()
		{
			AddDropType<MediaCue, MediaCue>(
				i => i,
				p => p as Playlist<MediaCue>,
				IsDropValid,
				null,
				(_, _) => true);

			AddFileDrop(
				OnAudioFilesDrop,
				null,
				(f, _) => IsDropValid(f.Select(f => f.FullName), _));

			// A remote drop carries one file, so its filename is wrapped in a one-element array to
			// reuse the filename check.
			AddRemoteFileDrop(
				OnRemoteFilesDrop,
				null,
				(f, _) => IsDropValid(new[] { f.Filename }, _));
		}

		protected override bool CanSelectOnDragOver(IPlaylist<MediaCue> targetItemData) => targetItemData is AudioPlaylist;

		/// <summary>
		/// Dragging playlists is allowed only if every dragged item in every tree is an
		/// AudioPlaylist or AudioGroupPlaylist; one other playlist type rejects the whole drag.
		/// </summary>
		protected override bool CanInsertPlaylist(DraggedTreeItemsCollection<IPlaylist<MediaCue>> items, DragEventArgs e) => items.DraggedTrees
			.SelectMany(t => t.Items)
			.All(p => p is AudioPlaylist or AudioGroupPlaylist);

		private bool IsDropValid(IEnumerable<MediaCue> cues, DragEventArgs e)
		{
			if (IsDropValid(e))
				return cues.All(c => c.MediaAction?.Media.MediaType is ProPresenter.DO.Media.MediaType.Audio);
			return false;
		}

		private bool IsDropValid(IEnumerable<string> filenames, DragEventArgs e)
		{
			if (IsDropValid(e))
				return filenames.All(f => f.IsAudioFile());
			return false;
		}

		private bool IsDropValid(DragEventArgs e)
		{
			if (e.FindHitElement<TreeViewItem>(this) is TreeViewItem i)
				return CanSelectOnDragOver((IPlaylist<MediaCue>)i.DataContext);
			return false;
		}

		private void OnAudioFilesDrop(FileInfo[] files, DragEventArgs e)
		{
			// DropIndex is the playlist's Count, so files are appended after the last cue; for
			// example, a five-cue playlist gets index 5. Nothing happens if the target is not an
			// AudioPlaylist or no command is bound.
			if (TargetItem?.DataContext is AudioPlaylist playlist)
				DropAudioFilesCommand?.Invoke(new DropAudioFilesCommandParameter(
					files.Select(f => f.FullName),
					playlist,
					playlist.Count));
		}

		private void OnRemoteFilesDrop(IRemoteFile remoteFile, DragEventArgs e)
		{
			if (TargetItem?.DataContext is AudioPlaylist playlist)
				DropAudioFilesCommand?.Invoke(new DropAudioFilesCommandParameter(
					remoteFile,
					playlist,
					playlist.Count));
		}
	}
}
