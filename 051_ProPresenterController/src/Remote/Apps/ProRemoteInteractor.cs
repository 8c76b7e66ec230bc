/*
 * Routes slide triggers from a remote app, given as a path plus slide index, either to an item
 * inside the playlist library or to a document in the presentation libraries. HandleSlideTrigger
 * picks the route by the shape of the path. Both routes mark the chosen playlist or library and
 * item as active on the service before firing the slide or background. Libraries and
 * PlaylistLibrary must be assigned first; while either is null, its route does nothing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using Pro.DO.Storage;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.Remote.Apps;

public partial class ProRemoteInteractor
{
    private readonly IProRemoteService _service;
    private readonly IDocumentLifecycleService _lifecycleService;

    public ProRemoteInteractor(IProRemoteService service, IDocumentLifecycleService lifecycleService)
    {
        _service = service;
        _lifecycleService = lifecycleService;
    }

    public LibraryCollection? Libraries { get; set; }
    public LibraryPlaylistCollection? PlaylistLibrary { get; set; }

    public void HandleSlideTrigger(TriggerPresentationSlideRequest triggerRequest)
    {
        // Index paths such as "1.0:3" take the playlist route; any other text is treated as a
        // relative document path.
        if (PlaylistPathPattern().IsMatch(triggerRequest.Path))
        {
            TriggerPlaylistItem(triggerRequest);
        }
        else
        {
            TriggerPresentationSlide(triggerRequest);
        }
    }

    private void TriggerPlaylistItem(TriggerPresentationSlideRequest triggerRequest)
    {
        if (PlaylistLibrary is null)
            return;
        // The library is copied to an array so TryFindPlaylist can index it and swap in a group's
        // children as it descends.
        if (TryFindPlaylist(triggerRequest.Path, [.. PlaylistLibrary], out var playlist, out var item) && playlist is Playlist<ProPresenterCue> castPlaylist)
        {
            _service.SetActivePlaylist(castPlaylist);
            _service.SetActivePlaylistItem(item);

            // The document handler passes true so the item already made active above is not set
            // again; the media handler triggers the cue in the background against the active
            // playlist.
            CueHelper.TryExecute(item,
                (cue, _) => TriggerPresentationSlide(cue, triggerRequest.SlideIndex, true),
                (cue, action) => _service.TriggerBackground(cue as MediaCue ?? CueHelper.ToCue(action, true), castPlaylist, CueLocation.PlaylistLibrary),
                null);
        }
    }

    private void TriggerPresentationSlide(TriggerPresentationSlideRequest triggerRequest,
                                          bool activeItemChanged = false)
    {
        if (Libraries is null)
            return;

        // Finds the first library that holds a document with this path and marks that library as
        // active; an unknown path leaves the active library unchanged and the null cue ends the
        // call.
        var path = new RelativePath(triggerRequest.Path, false);
        var activeLibrary = Libraries.FirstOrDefault(l => l.Any(d => d.DocumentAction.Descriptor.Path == path));
        var documentCue = activeLibrary?.FirstOrDefault(p => p.DocumentAction.Descriptor.Path == path);
        if (activeLibrary is not null)
        {
            _service.SetActiveLibrary(activeLibrary);
        }

        TriggerPresentationSlide(documentCue,
                                 triggerRequest.SlideIndex,
                                 activeItemChanged);
    }

    private void TriggerPresentationSlide(IDocumentCue? cue,
                                          int slideIndex,
                                          bool activeItemChanged = false)
    {
        if (cue is null)
            return;
        if (!activeItemChanged)
        {
            _service.SetActivePlaylistItem((ProPresenterCue)cue);
        }

        var documentAction = cue.DocumentAction;
        if (documentAction is null)
            return;

        // The lease is held until the method returns, covering the arrangement lookup and the
        // trigger.
        using var lease = _lifecycleService.Acquire(documentAction.Descriptor.ID);
        var presentation = documentAction.Presentation;
        // Arrangement fallback order: the action's own active arrangement, then the presentation's
        // active one, then its default.
        var arrangement = documentAction.ActiveArrangement ?? presentation?.ActiveArrangement ?? presentation?.DefaultArrangement;
        // An out-of-range index yields null, so nothing is triggered.
        var slide = arrangement?.ArrangedCues.ElementAtOrDefault(slideIndex);
        if (slide is not null)
        {
            _service.TriggerSlide(slide);
        }
    }

    private static bool TryFindPlaylist<T>(string path, IPlaylist<T>[] playlists, [NotNullWhen(true)] out IPlaylist<T>? playlist, [NotNullWhen(true)] out T? item)
        where T : ProPresenterCue
    {
        playlist = null;
        item = null;
        // The text before the colon is a dot-separated chain of playlist indices and the text
        // after it is the item index, for example "1.0:3".
        var split = path.Split(':');
        if (split.Length != 2)
        {
            return false;
        }

        var playlistIndices = split[0].Split('.');
        if (!int.TryParse(split[1], out var slideIndex))
        {
            return false;
        }

        // Each index is checked against the current level's array; when it lands on a group
        // playlist, that group's children become the array for the next index.
        foreach (var id in playlistIndices)
        {
            if (!int.TryParse(id, out var playlistIndex)
                || playlistIndex < 0
                || playlistIndex >= playlists.Length)
            {
                return false;
            }

            playlist = playlists[playlistIndex];
            if (playlist is GroupPlaylist<T> hostPlaylist)
            {
                playlists = [.. hostPlaylist.Children];
            }
        }

        // The item index counts only items that are not hidden, so "1.0:3" picks the fourth
        // visible item of the final playlist.
        item = (playlist as Playlist<T>)?.Where(i => !i.IsHidden).ElementAtOrDefault(slideIndex);
        return item is not null;
    }

    /// <summary>
    /// Allows only non-negative digit groups, so a signed or empty index never reaches
    /// TryFindPlaylist through HandleSlideTrigger.
    /// </summary>
    [GeneratedRegex(@"^(?:[0-9]+\.)*[0-9]+\:[0-9]+$")]
    private static partial Regex PlaylistPathPattern();
}
