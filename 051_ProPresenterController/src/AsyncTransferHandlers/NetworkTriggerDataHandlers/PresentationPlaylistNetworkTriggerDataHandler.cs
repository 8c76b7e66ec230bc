/*
 * Resolves a network identifier against the playlist library and turns the matched cue into a
 * NetworkTriggerDataItem. Handle finds the cue and the playlist holding it, then dispatches on the
 * cue type. Document cues, and placeholder or PCO cues linked to a document, go to
 * HandleDocumentCue. Media cues, and those linked to media, go to HandleMediaCue. Both local
 * functions read the captured id, op, matchPlaylist and nextLevel. A missing link state,
 * arrangement or arranged-cue list throws NetworkTriggerDataUnavailableException instead of
 * returning null.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Cues.PCO;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers;

/// <summary>
/// This will handle requests for network trigger data with playlists
/// </summary>
public class PresentationPlaylistNetworkTriggerDataHandler : INetworkTriggerDataHandler
{
    private readonly ICoreManager _coreManager;
    /// <summary>
    /// When this collection is null, Handle returns null before searching, so the handler matches
    /// nothing.
    /// </summary>
    private readonly LibraryPlaylistCollection _playlists;
    #region Initialization
    /// <summary>
    /// Initializes a new instance of <see cref="PresentationPlaylistNetworkTriggerDataHandler"/>
    /// </summary>
    /// <param name="coreManager">The core manager</param>
    /// <param name="playlists">The presentation library</param>
    public PresentationPlaylistNetworkTriggerDataHandler(ICoreManager coreManager, LibraryPlaylistCollection playlists)
    {
        _coreManager = coreManager;
        _playlists = playlists;
    }
    #endregion Initialization

    #region Implementation of INetworkTriggerDataHandler
    /// <inheritdoc />
    public NetworkTriggerDataItem? Handle(NetworkIdentifier id, ITriggerOperation op)
    {
        if (_playlists == null)
        {
            return null;
        }
        // Besides the cue, this reports the playlist that holds it and nextLevel, the index in
        // id.Identifiers of the first segment not yet consumed; the local functions below rely on
        // both.
        var cue = id.FindPlaylistItem(_playlists, out var matchPlaylist, out var nextLevel);
        if (cue == null)
        {
            return null;
        }
        switch (cue.Type)
        {
            case CueType.Document:
                return HandleDocumentCue((DocumentCue)cue);
            case CueType.Media:
                return HandleMediaCue((MediaCue)cue);
            case CueType.Placeholder:
                var placeHolderCue = (PlaceholderCue)cue;
                // A placeholder is resolved by what it currently links to; with no action or no
                // state there is nothing to send, so this throws.
                var placeHolderState = placeHolderCue.PlaceholderAction?.State;
                if (placeHolderState == null)
                {
                    throw new NetworkTriggerDataUnavailableException();
                }
                switch (placeHolderState)
                {
                    case LinkState.DocumentLinked:
                    {
                        return HandleDocumentCue(placeHolderCue);
                    }
                    case LinkState.MediaLinked:
                    {
                        // The linked media action is wrapped in a new MediaCue so it takes the
                        // same path as an ordinary media cue.
                        var mediaCue = new MediaCue(placeHolderCue.MediaAction, true);
                        return HandleMediaCue(mediaCue);
                    }
                    default:
                        throw new NetworkTriggerDataUnavailableException();
                }
            case CueType.PCO:
                // If a PCO-typed cue is not a PCOCueBase, the break below leaves the switch and
                // Handle returns null.
                if (cue is PCOCueBase pcoCue)
                {
                    var pcoState = pcoCue.PCOAction?.LinkedObjectType;
                    if (pcoState == null)
                    {
                        throw new NetworkTriggerDataUnavailableException();
                    }
                    switch (pcoState)
                    {
                        case LinkState.DocumentLinked:
                            {
                                return HandleDocumentCue(pcoCue);
                            }
                        case LinkState.MediaLinked:
                            {
                                var mediaCue = new MediaCue(pcoCue.MediaAction, true);
                                return HandleMediaCue(mediaCue);
                            }
                        default:
                            throw new NetworkTriggerDataUnavailableException();
                    }

                }
                break;
        }
        return null;

        NetworkTriggerDataItem? HandleDocumentCue<T>(T documentCue)
            where T : ProPresenterCue, IDocumentCue
        {
            var activeArrangement = documentCue.DocumentAction?.ActiveArrangement;
            if (activeArrangement == null)
            {
                throw new NetworkTriggerDataUnavailableException();
            }
            var arrangedCues = activeArrangement.ArrangedCues;
            if (arrangedCues == null)
            {
                throw new NetworkTriggerDataUnavailableException();
            }
            // If no identifier segment remains after the cue, the first arranged slide is used;
            // otherwise the next segment picks a slide by name, with null names compared as empty
            // strings. Example: with two identifiers and nextLevel 2, FirstOrDefault is taken;
            // with nextLevel 1, Identifiers[1] selects the slide.
            var slideCue = nextLevel >= id.Identifiers.Count
                ? arrangedCues.FirstOrDefault() 
                : id.Identifiers[nextLevel].FindItem(arrangedCues, s => s.Name ?? string.Empty);
            var item = _coreManager.ToTriggerDataItem(slideCue, documentCue, op);
            // A null item counts as an error only when a slide was found; a null slideCue, such as
            // from an empty arrangement, returns null instead.
            if (item == null && slideCue != null)
            {
                throw new NetworkTriggerDataUnavailableException();
            }
            return item;
        }

        NetworkTriggerDataItem? HandleMediaCue(MediaCue mediaCue)
        {
            if (mediaCue != null && matchPlaylist != null)
            {
                //This is needed when a media cue is wrapped in a playlist
                op.AttachMediaCueInfo(CueLocation.PlaylistLibrary, mediaCue, matchPlaylist);
            }
            // The matched playlist is passed along, possibly null, together with the operation.
            return mediaCue.ToTriggerDataItem(op, matchPlaylist);
        }
    }
    #endregion Implementation of INetworkTriggerDataHandler
}
