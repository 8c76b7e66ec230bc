/*
 * Tree view of audio playlists that accepts three kinds of drop: media cues, local files and
 * remote files. Each drop needs a tree item under the pointer holding an AudioPlaylist, plus
 * audio-only content. File and remote-file drops are not inserted here. They become a
 * DropAudioFilesCommandParameter passed to DropAudioFilesCommand, and are skipped when that
 * command is unset.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.IO;
using System.Windows.Controls;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Collections;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Matrix.Extensions;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.Playlist;

namespace ProPresenter.UI.AudioLibrary
{
	public class AudioPlaylistsTreeView : PlaylistTreeViewBase<MediaCue, AudioPlaylistCollection>
	{
		public static readonly DependencyProperty DropAudioFilesCommandProperty = DependencyProperty.Register(nameof(DropAudioFilesCommand), typeof(ICommand<DropAudioFilesCommandParameter>), typeof(AudioPlaylistsTreeView));
		public ICommand<DropAudioFilesCommandParameter> DropAudioFilesCommand
		{
			get { return (ICommand<DropAudioFilesCommandParameter>)GetValue(DropAudioFilesCommandProperty); }
			set { SetValue(DropAudioFilesCommandProperty, value); }
		}


		public AudioPlaylistsTreeView()
		{
			AddDropType<MediaCue, MediaCue>(
				static i => i,
				static p => p as Playlist<MediaCue>,
				IsDropValid,
				null,
				(i, e) => true
			);
			AddFileDrop(
				(files, e) => OnAudioFilesDrop(files, e),
				null,
				(i, e) => IsDropValid(i.Select(static f => f.FullName), e)
			);
			AddRemoteFileDrop(
				(remoteFile, e) => OnRemoteFilesDrop(remoteFile, e),
				null,
				(i, e) => IsDropValid(new[] { i.Filename }, e)
			);
		}


		protected override bool CanSelectOnDragOver(IPlaylist<MediaCue> targetItemData)
		{
			return targetItemData is AudioPlaylist;
		}

		/// <summary>
		/// Playlists can be dropped only when every playlist in every dragged tree is an audio
		/// playlist or an audio group playlist.
		/// </summary>
		protected override bool CanInsertPlaylist(DraggedTreeItemsCollection<IPlaylist<MediaCue>> items, DragEventArgs e)
		{
			return items.DraggedTrees.SelectMany(static t => t.Items).All(static p => p is AudioPlaylist || p is AudioGroupPlaylist);
		}


		/// <summary>
		/// A cue drop is valid only when the target is valid and every cue's media is audio. A cue
		/// with no media action fails, because the null-conditional comparison yields false.
		/// </summary>
		private bool IsDropValid(IEnumerable<MediaCue> cues, DragEventArgs e)
		{
			return IsDropValid(e) && cues.All(static c => c.MediaAction?.Media.MediaType == MediaType.Audio);
		}

		private bool IsDropValid(IEnumerable<string> filenames, DragEventArgs e)
		{
			return IsDropValid(e) && filenames.All(static f => f.IsAudioFile());
		}

		/// <summary>
		/// Hit-tests for the tree item under the pointer. When there is no item there, the drop is
		/// invalid.
		/// </summary>
		private bool IsDropValid(DragEventArgs e)
		{
			return e.FindHitElement<TreeViewItem>(this) is { DataContext: var itemData } &&
				   CanSelectOnDragOver(((IPlaylist<MediaCue>)itemData));
		}

		private void OnAudioFilesDrop(FileInfo[] files, DragEventArgs e)
		{
			// The playlist's current count is used as the drop index, so the files are appended: a
			// playlist holding 4 cues receives them starting at index 4.
			if (TargetItem?.DataContext is AudioPlaylist { Count: var playlistCount } playlist)
			{
				DropAudioFilesCommand?.Invoke(new DropAudioFilesCommandParameter(files.Select(static f => f.FullName), playlist, playlistCount));
			}
		}

		private void OnRemoteFilesDrop(IRemoteFile remoteFile, DragEventArgs e)
		{
			if (TargetItem?.DataContext is AudioPlaylist { Count: var playlistCount } playlist)
			{
				DropAudioFilesCommand?.Invoke(new DropAudioFilesCommandParameter(remoteFile, playlist, playlistCount));
			}
		}
	}
}
