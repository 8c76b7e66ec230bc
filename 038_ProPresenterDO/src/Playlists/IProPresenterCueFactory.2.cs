using System.Collections.Generic;

using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.PCO;

using Pro.DO.Application;
using Pro.Entity;
using IPlaylistItem = Pro.Entity.IPlaylistItem;

using RVPlaylistItem = Pro.SerializationInterop.RVProtoData.PlaylistItem;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// Provides methods to create cue objects in Pro playlists.
/// </summary>
public interface IProPresenterCueFactory
{
    /// <summary>
    /// Deserializes Pro Cues contained in raw data of Pro playlist.
    /// </summary>
    /// <param name="collection">Collection of Pro Cues to deserialize to.</param>
    /// <param name="items">Raw Protobuffer representation of playlist's items to deserialize to <see cref="ProPresenterCue"/>s.</param>
    /// <param name="removeExisting">Whether to remove existing items in the playlist prior to deserialization.</param>
    /// <param name="applicationData">Application data.</param>
    void Deserialize(
        IList<ProPresenterCue> collection,
        IEnumerable<RVPlaylistItem> items, 
        ApplicationData applicationData,
        bool removeExisting);

    /// <summary>
    /// Creates a header cue that carries only the given name.
    /// </summary>
    ProPresenterCue CreateHeader(string name);

    /// <summary>
    /// Creates a placeholder cue that carries only the given name.
    /// </summary>
    ProPresenterCue CreatePlaceholder(string name);

    /// <summary>
    /// Creates a document (e.g presentation, timer) cue
    /// </summary>
    /// <param name="action">Document action to add to the playlist file</param>
    /// <param name="clone">Whether to clone the action passed.</param>
    /// <returns>Created document cue</returns>
    ProPresenterCue CreateDocumentCue(IDocumentAction action, bool clone);

    /// <summary>
    /// Creates a document (e.g presentation, timer) cue
    /// </summary>
    /// <param name="documentItem">Document item to add to the playlist file</param>
    /// <returns>Created document cue</returns>
    ProPresenterCue CreateDocumentCue(IPlaylistItem.Types.IPresentation documentItem);

    /// <summary>
    /// Creates a media cue
    /// </summary>
    /// <param name="file">Media file to add to the playlist</param>
    /// <returns>Created media cue</returns>
    ProPresenterCue CreateMediaCue(string file);

    /// <summary>
    /// Creates a media cue from an existing media object rather than from a file path.
    /// </summary>
    ProPresenterCue CreateMediaCue(Media.MediaBase media);

    /// <summary>
    /// Creates a cue that plays the HLS stream at the given URL under the given display name.
    /// </summary>
    ProPresenterCue CreateHlsStreamCue(string url, string name);

    /// <summary>
    /// Creates an audio stream cue from the result returned by the HLS stream window.
    /// </summary>
    ProPresenterCue CreateAudioStreamCue(HlsStreamWindowResult result);

    /// <summary>
    /// Creates a cue that holds a single slide.
    /// </summary>
    ProPresenterCue CreateSlideCue();

    /// <summary>
    /// Create a PCO playlist cue
    /// </summary>
    /// <param name="item">PCO item for the PCO playlist.</param>
    /// <param name="planID">PCO's planID</param>
    /// <param name="serviceID">PCO service's ID</param>
    PCOCueBase CreatePCOCue(PCOItem item, string planID, string serviceID);

    /// <summary>
    /// Creates a cue from an entity playlist item; the overload taking a node serves entries that
    /// are reached through the playlist tree.
    /// </summary>
    ProPresenterCue CreateCue(IPlaylistItem entityPlaylistItem);

    /// <summary>
    /// Creates a cue from a playlist tree node.
    /// </summary>
    ProPresenterCue CreateCue(IPlaylistNode node);
}
