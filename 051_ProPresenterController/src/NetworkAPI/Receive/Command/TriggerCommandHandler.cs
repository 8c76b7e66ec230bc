/*
 * Turns network API trigger actions into calls on the shared ITriggering service. The immediate
 * Handle(Action) and the two-step Handle(API_TwoStepTrigger) both switch on the request's data
 * case and send presentations, media, video inputs and audio to the same private methods. The
 * two-step path passes the request id as the client ID and returns whether a target was found and
 * triggered. The immediate path passes the default client ID 0 and ignores that result. Every
 * private method returns false without triggering anything when its collection is null or its
 * lookup fails.
 */
namespace ProPresenter.Controller.NetworkAPI.Receive.Command;

using DO.Actions;
using DO.Actions.PCO;
using DO.Arrangements;
using DO.Cues;
using DO.Cues.PCO;
using DO.Librarian;
using DO.Playlists;
using DO.Presentation;
using Pro.DO.Utility;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types;
using Triggering;
using Action = Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action;

public class TriggerCommandHandler(
    ITriggering triggering,
    LibraryCollection libraries,
    LibraryPlaylistCollection playlists,
    VisualPlaylistCollection visualPlaylists,
    AudioPlaylistCollection audioPlaylists)
    : CommandHandlerBase(triggering)
{
    private readonly LibraryCollection _libraries = libraries;

    private readonly AudioPlaylistCollection _audioPlaylists = audioPlaylists;

    private readonly LibraryPlaylistCollection _playlists = playlists;
    private readonly VisualPlaylistCollection _visualPlaylists = visualPlaylists;
    /// <summary>
    /// Gates each update of the active library, playlist or playlist item that follows a successful
    /// trigger.
    /// </summary>
    private readonly bool _canUpdateActive = false;

    public override void Handle(Action command)
    {
        Action.Types.API_Trigger t = command.Trigger;

        // A data case not listed here is ignored and nothing is triggered.
        switch (t.TriggerDataCase)
        {
            case Action.Types.API_Trigger.TriggerDataOneofCase.Presentation:

                this.TriggerPresentation(t.Presentation);
                break;
            case Action.Types.API_Trigger.TriggerDataOneofCase.Media:

                // The index path components become a sequence of identifier strings, which the
                // playlist lookup resolves.
                var mediaPath = t.Media.IndexPathComponents.ParseIdentifiers();
                this.TriggerMedia(mediaPath);
                break;
            case Action.Types.API_Trigger.TriggerDataOneofCase.VideoInput:

                string input = t.VideoInput.VideoInputId.ParseIdentifier();
                this.TriggerVideoInput(input);
                break;
            case Action.Types.API_Trigger.TriggerDataOneofCase.Audio:

                var audioPath = t.Audio.IndexPathComponents.ParseIdentifiers();
                this.TriggerAudio(audioPath);
                break;
            default:
                return;
        }
    }

    /// <summary>
    /// Mirrors Handle(Action) but reports success, so the two-step caller can tell whether the
    /// preroll target exists.
    /// </summary>
    public override bool Handle(Action.Types.API_TwoStepTrigger twoStepTrigger)
    {
        // Id is narrowed to int and passed as the client ID to every trigger call on this path.
        int clientID = (int)twoStepTrigger.Id;

        switch (twoStepTrigger.TriggerDataCase)
        {
            case Action.Types.API_TwoStepTrigger.TriggerDataOneofCase.Presentation:
                return this.TriggerPresentation(twoStepTrigger.Presentation, clientID);
            case Action.Types.API_TwoStepTrigger.TriggerDataOneofCase.Media:
                var mediaPath = twoStepTrigger.Media.IndexPathComponents.ParseIdentifiers();
                return this.TriggerMedia(mediaPath, clientID);
            case Action.Types.API_TwoStepTrigger.TriggerDataOneofCase.VideoInput:
                string input = twoStepTrigger.VideoInput.VideoInputId.ParseIdentifier();
                return this.TriggerVideoInput(input, clientID);
            case Action.Types.API_TwoStepTrigger.TriggerDataOneofCase.Audio:
                var audioPath = twoStepTrigger.Audio.IndexPathComponents.ParseIdentifiers();
                return this.TriggerAudio(audioPath, clientID);
            default:
                return false;
        }
    }

    /// <summary>
    /// Resolves a slide in one of three ways: by cue index within the active playlist item, by a
    /// playlist index path, or by a library, presentation and cue triple.
    /// </summary>
    private bool TriggerPresentation(Action.Types.API_Trigger.Types.Presentation presentationTrigger, int clientID = 0)
    {
        // Slide, Playlist or Library
        switch (presentationTrigger.PresentationSourceCase)
        {
            case Action.Types.API_Trigger.Types.Presentation.PresentationSourceOneofCase.CueIndex:
                return this.TriggerSlide(presentationTrigger.CueIndex, clientID);
            case Action.Types.API_Trigger.Types.Presentation.PresentationSourceOneofCase.PlaylistIndexPath:
                return this.TriggerSlide(presentationTrigger.PlaylistIndexPath.IndexPathComponents.ParseIdentifiers(), clientID);
            case Action.Types.API_Trigger.Types.Presentation.PresentationSourceOneofCase.LibraryIndexPath:
                string library = presentationTrigger.LibraryIndexPath.LibraryComponent.ParseIdentifier();
                string presentation = presentationTrigger.LibraryIndexPath.PresentationComponent.ParseIdentifier();
                string slide = presentationTrigger.LibraryIndexPath.CueComponent.ParseIdentifier();
                return this.TriggerSlide(library, presentation, slide, clientID);
        }

        // An unset presentation source matches no case and reports failure.
        return false;
    }

    /// <summary>
    /// Works only when the active playlist item is a document cue that has a document action; any
    /// other active item returns false.
    /// </summary>
    private bool TriggerSlide(int cueIndex, int clientID = 0)
    {
        if (this.Triggering.ActivePlaylistItem is not IDocumentCue { DocumentAction: not null } iDocumentCue) return false;

        // The presentation is loaded before its arrangement is read, so the arranged cues are
        // available to index.
        iDocumentCue.DocumentAction.Presentation.EnsureLoaded();

        // ElementAtOrDefault yields null for an out-of-range index, for example index 5 when the
        // arrangement has three cues, and a missing arrangement also gives null; either way the
        // method returns false.
        var revision = iDocumentCue.DocumentAction.ActiveArrangement?.ArrangedCues.ElementAtOrDefault(cueIndex);

        if (revision == null) return false;
        this.Triggering.TriggerSlide(revision, null, clientID);
        return true;
    }

    private bool TriggerSlide(IEnumerable<string> path, int clientID = 0)
    {
        // Slide
        if (this._playlists == null || !PlaylistHelper.TryFindPlaylistItem<ProPresenterCue>(path, this._playlists.ToArray(), out IPlaylist<ProPresenterCue>? parent, out ProPresenterCue? item)) return false;
        // The lookup above fails, and the method returns false, when there are no library
        // playlists or the path matches no item; on success parent is the playlist holding the
        // item.
        if (this._canUpdateActive)
        {
            this.Triggering.ActiveLibraryPlaylist = parent as Playlist<ProPresenterCue>;
        }

        // The switch sets at most one of these two, and the checks after it pick the media path or
        // the document path accordingly.
        MediaCue? mediaCue = null;
        DocumentCue? documentCue = null;

        // A cue type not listed here leaves both null and ends in false at the document check.
        switch (item.Type)
        {
            case CueType.Document:

                documentCue = (DocumentCue)item;
                break;

            case CueType.Media:

                mediaCue = (MediaCue)item;
                break;
            case CueType.Placeholder:
                var placeholderCue = (PlaceholderCue)item;

                // A placeholder is triggered through whatever it links to, wrapped in a new cue;
                // any other link state leaves both null.
                switch (placeholderCue.PlaceholderAction.State)
                {
                    case LinkState.DocumentLinked:
                        documentCue = new DocumentCue(placeholderCue.DocumentAction, true);
                        break;
                    case LinkState.MediaLinked:
                        mediaCue = new MediaCue(placeholderCue.MediaAction, true);
                        break;
                }

                break;
            case CueType.PCO:

                // A PCO cue without a PCO action cannot be resolved and fails here.
                if (item is not PCOCueBase { PCOAction: { } pCOAction })
                {
                    return false;
                }

                switch (pCOAction.LinkedObjectType)
                {
                    case LinkState.DocumentLinked:

                        documentCue = new(pCOAction.DocumentAction, true);
                        break;
                    case LinkState.MediaLinked:
                        mediaCue = new MediaCue(pCOAction.MediaAction, true);
                        break;
                }

                break;
        }

        // Media goes out as a background from the presentation location; parent is passed as null
        // when it is not a Playlist<ProPresenterCue>.
        if (mediaCue != null)
        {
            this.Triggering.TriggerBackground(mediaCue, parent as Playlist<ProPresenterCue>, CueLocation.Presentation, clientID);
            if (this._canUpdateActive)
            {
                this.Triggering.ActivePlaylistItem = mediaCue;
            }

            return true;
        }

        // Reached when no media was found; a document cue without a document action is a failure.
        if (documentCue is not { DocumentAction: not null }) return false;

        documentCue.DocumentAction.Presentation.EnsureLoaded();

        // The last path component picks the slide: "3" selects the fourth arranged cue, while
        // "Chorus" selects the first cue whose source is named Chorus. A slide whose name is made
        // only of digits is therefore read as an index.
        ArrangedCue? revision = int.TryParse(path.Last(), out int cueIndex)
            ? documentCue.DocumentAction.ActiveArrangement?.ArrangedCues.ElementAtOrDefault(cueIndex)
            : documentCue.DocumentAction.ActiveArrangement?.ArrangedCues.FirstOrDefault(a => a.Source.Name == path.Last());

        if (revision == null) return false;

        // The options carry the original playlist item, not the wrapper cue built for placeholder
        // and PCO items.
        this.Triggering.TriggerSlide(revision, new SlideTriggerOptions(false, false, null, null, item), clientID);
        if (this._canUpdateActive)
        {
            this.Triggering.ActivePlaylistItem = item;
        }

        return true;
    }

    /// <summary>
    /// Each of the three identifiers is read as a zero-based index when it parses as an int, and as
    /// a name otherwise.
    /// </summary>
    private bool TriggerSlide(string library, string presentation, string slide, int clientID = 0)
    {
        // Slide from Library
        if (this._libraries == null) return false;

        var lib = int.TryParse(library, out int libraryIndex)
            ? this._libraries.ElementAtOrDefault(libraryIndex)
            : this._libraries.FirstOrDefault(l => l.Name == library);

        if (lib == null) return false;

        // An index counts through the library's sorted items, whereas a name is matched against
        // the presentation's name.
        var doc = int.TryParse(presentation, out int presentationIndex)
            ? lib?.SortedItems?.ElementAtOrDefault(presentationIndex)
            : lib?.FirstOrDefault(p => p.DocumentAction.Presentation.Name == presentation);

        // The document action is checked before EnsureLoaded and the arrangement lookup, both of
        // which dereference it.
        if (doc == null || doc.DocumentAction == null) return false;

        doc.DocumentAction.Presentation.EnsureLoaded();

        var revision = int.TryParse(slide, out int slideIndex)
            ? doc?.DocumentAction.ActiveArrangement?.ArrangedCues.ElementAtOrDefault(slideIndex)
            : doc?.DocumentAction.ActiveArrangement?.ArrangedCues.FirstOrDefault(a => a.Source.Name == slide);

        if (revision == null) return false;
        // The library document itself goes into the options as the item the slide came from.
        this.Triggering.TriggerSlide(revision, new SlideTriggerOptions(false, false, null, null, doc), clientID);

        if (this._canUpdateActive)
        {
            this.Triggering.ActiveLibrary = lib;
            this.Triggering.ActivePlaylistItem = doc;
        }

        return true;
    }

    /// <summary>
    /// Finds a cue by path in the visual playlists and triggers it as a background from the media
    /// bin.
    /// </summary>
    private bool TriggerMedia(IEnumerable<string> path, int clientID = 0)
    {
        if (this._visualPlaylists == null) return false;

        if (PlaylistHelper.TryFindPlaylistItem(path, this._visualPlaylists.ToArray(), out IPlaylist<MediaCue>? playlist, out MediaCue? cue))
        {
            // A successful lookup can still yield a null cue, so this check comes before the
            // trigger.
            if (cue == null) return false;
            this.Triggering.TriggerBackground(cue, playlist as VisualPlaylist, CueLocation.MediaBin, clientID);
            if (this._canUpdateActive)
            {
                this.Triggering.ActiveVisualPlaylist = playlist as VisualPlaylist;
            }

            return true;
        }

        return false;
    }

    /// <summary>
    /// The identifier selects a cue from the live video playlist, either by zero-based index or by
    /// cue name.
    /// </summary>
    private bool TriggerVideoInput(string videoInput, int clientID = 0)
    {
        if (this._visualPlaylists == null) return false;

        MediaCue? item = int.TryParse(videoInput, out int videoInputIndex)
            ? this._visualPlaylists.LiveVideoPlaylist.ElementAtOrDefault(videoInputIndex)
            : this._visualPlaylists.LiveVideoPlaylist.FirstOrDefault(c => c.Name == videoInput);

        if (item == null) return false;

        // Video inputs are triggered as backgrounds from the media bin, in the same way as media
        // cues.
        this.Triggering.TriggerBackground(item, this._visualPlaylists.LiveVideoPlaylist, CueLocation.MediaBin, clientID);

        if (this._canUpdateActive)
        {
            this.Triggering.ActiveVisualPlaylist = this._visualPlaylists.LiveVideoPlaylist;
        }

        return true;
    }

    /// <summary>
    /// Same lookup as TriggerMedia, but over the audio playlists, and it triggers through
    /// TriggerAudio from the audio bin.
    /// </summary>
    private bool TriggerAudio(IEnumerable<string> path, int clientID = 0)
    {
        if (this._audioPlaylists == null) return false;

        if (PlaylistHelper.TryFindPlaylistItem(path, this._audioPlaylists.ToArray(), out IPlaylist<MediaCue>? playlist, out MediaCue? cue))
        {
            if (cue == null) return false;
            this.Triggering.TriggerAudio(cue, playlist as AudioPlaylist, CueLocation.AudioBin, clientID);

            if (this._canUpdateActive)
            {
                this.Triggering.ActiveAudioPlaylist = playlist as AudioPlaylist;
            }

            return true;
        }

        return false;
    }
}
