/*
 * Observable collection of media playlists that creates, adds, removes, duplicates and serializes
 * visual playlists, group playlists and hot playlists, and exposes a live video playlist and an
 * undo stack. Creation and insertion methods take an optional parent group and index.
 */
using System;
using System.Collections.Generic;

using Pro.Common.Collections;
using Pro.DO.Storage;
using Pro.Common.Components.Reversibility;
using Pro.SerializationInterop.RVProtoData;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Playlists
{
	public interface IVisualPlaylistCollection : INotifyEnumerableChanged<IPlaylist<MediaCue>>
	{
		LiveVideoPlaylist LiveVideoPlaylist { get; }
		UndoStack UndoStack { get; }
		event Action<string> LocationChanged;

		/// <summary>
		/// targetFolder is the only required argument; the others default to null, -1 or false, and
		/// behavior is a nullable ImportLayer.
		/// </summary>
		VisualPlaylist AddNewHotPlaylist(RelativePath targetFolder, VisualGroupPlaylist parent = null,
			int index = -1, bool isShell = false, string name = null, ImportLayer? behavior = null);
		VisualPlaylist AddNewPlaylist(string name = "", VisualGroupPlaylist parent = null, int index = -1);
		VisualGroupPlaylist AddNewVisualGroupPlaylist(VisualGroupPlaylist parent = null, int index = -1, string name = null);
		/// <summary>
		/// isReversible defaults to true both here and in AddPlaylist, and the collection exposes
		/// its own UndoStack.
		/// </summary>
		void RemovePlaylist(IPlaylist<MediaCue> playlist, bool isReversible = true);

		PlaylistDocument Serialize();
		VisualPlaylist GetTargetPlaylist(VisualPlaylist playlist);
		void Duplicate(IEnumerable<IPlaylist<MediaCue>> playlists);
		void AddPlaylist(IPlaylist<MediaCue> playlist, GroupPlaylist<MediaCue> parent = null, int index = -1, bool isReversible = true);
	}
}
