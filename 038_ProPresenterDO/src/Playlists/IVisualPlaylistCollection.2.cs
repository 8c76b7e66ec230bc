using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Storage;

using ProPresenter.DO.Cues;

using Pro.SerializationInterop.RVProtoData;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// A collection of <see cref="VisualPlaylist"/>.
/// </summary>
public interface IVisualPlaylistCollection : INotifyEnumerableChanged<IPlaylist<MediaCue>>
{
    /// <summary>
    /// Creates new Visual Playlist.
    /// </summary>
    /// <param name="targetFolder">The targeted folder if isHot==true.</param>
    /// <param name="parent">The group playlist under which the new playlist will be added.</param>
    /// <param name="index">The index of the parent's playlist collection to which the new playlist will be inserted.</param>
    /// <param name="isShell">The targeted folder is hot but the new playlist is a shell and should show all media.</param>
    /// <returns>New playlist.</returns>
    VisualPlaylist AddNewHotPlaylist(
        RelativePath targetFolder,
        VisualGroupPlaylist? parent = default,
        int index = -1,
        bool isShell = false);

    /// <summary>
    /// Creates new Visual Playlist.
    /// </summary>
    /// <param name="name">Name of the Visual Playlist.</param>
    /// <param name="parent">The group playlist under which the new playlist will be added.</param>
    /// <param name="index">The index of the parent's playlist collection to which the new playlist will be inserted.</param>
    /// <returns>New playlist.</returns>
    VisualPlaylist AddNewPlaylist(
        string name = "",
        VisualGroupPlaylist? parent = default,
        int index = -1);

    /// <summary>
    /// Creates new Visual Playlist Group.
    /// </summary>
    /// <param name="parent">The parent group playlist under which the new playlist will be added.</param>
    /// <param name="index">The index of the parent's playlist collection to which the new playlist will be inserted.</param>
    /// <returns>New playlist.</returns>
    VisualGroupPlaylist AddNewVisualGroupPlaylist(
        VisualGroupPlaylist? parent = default,
        int index = -1);

    /// <summary>
    /// Removes a playlist.
    /// </summary>
    /// <param name="playlist">The specified playlist.</param>
    /// <param name="isReversible">Create an undoable object.</param>
    void RemovePlaylist(IPlaylist<MediaCue> playlist, bool isReversible = true);

    /// <summary>
    /// Serializes libraries.
    /// </summary>
    /// <returns>PB data.</returns>
    PlaylistDocument Serialize();

    /// <summary>
    /// Live video playlist of this collection.
    /// </summary>
    LiveVideoPlaylist LiveVideoPlaylist { get; }

    /// <summary>
    /// Gets the actual playlist of the given (cloned) <paramref name="playlist"/>.
    /// </summary>
    /// <param name="playlist">Cloned playlist instance within same document.</param>
    /// <returns>The actual playlist that matches the <paramref name="playlist"/>.</returns>
    VisualPlaylist GetTargetPlaylist(VisualPlaylist playlist);

    /// <summary>
    /// Duplicates the specified playlists in the same group as the original playlist(es).
    /// </summary>
    /// <param name="playlists">Playlists to duplicate.</param>
    void Duplicate(IEnumerable<IPlaylist<MediaCue>> playlists);

    /// <summary>
    /// Insert a playlist.
    /// </summary>
    /// <param name="playlist">Playlist to insert.</param>
    /// <param name="parent">Playlist in which to insert.</param>
    /// <param name="index">Index of the parent's playlist collection to which the new playlist will be inserted.</param>
    /// <param name="isReversible">Create an undoable object.</param>
    void AddPlaylist(IPlaylist<MediaCue> playlist, GroupPlaylist<MediaCue>? parent = default, int index = -1, bool isReversible = true);

    /// <summary>
    /// Collection undo stack.
    /// </summary>
    UndoStack UndoStack { get; }

    /// <summary>
    /// Invoked when target folder of a smart playlist has changed.
    /// </summary>
    event Action<string>? LocationChanged;

    /// <summary>
    /// Converts every smart playlist in this collection into a plain visual playlist, so the
    /// converted playlists no longer follow their target folders. Callers should await it before
    /// relying on the resulting playlist types.
    /// </summary>
    Task ConvertAllSmartPlaylistsToVisualPlaylistsAsync();
}
