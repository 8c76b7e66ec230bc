using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Time;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.APlay;

/// <summary>
/// Re-measures an A-Play playlist from the provider and applies the answer, so that the playlist's
/// entries and the presentations they show are brought up to date.
/// </summary>
/// <remarks>
/// The library is walked through the group tree at any depth, because A-Play playlists may be stored
/// inside a folder. <see cref="PlaylistFor"/> returns the playlist the library itself holds, since a
/// resync mutates that instance.
/// </remarks>
public sealed class APlayPlaylistRefresher(
    IDocumentLifecycleService lifecycle,
    IProPresenterResourceService resources,
    ILogger logger) : IAPlayPlaylistRefresher
{
    private readonly IDocumentLifecycleService _lifecycle = lifecycle;
    private readonly IProPresenterResourceService _resources = resources;
    private readonly ILogger _logger = logger;

    /// <summary>
    /// The library's own playlist generated from the service <paramref name="serviceId"/>, walking the
    /// library tree at any depth (A-Play playlists stored inside a folder included).
    /// </summary>
    public GeneralPlaylist? PlaylistFor(string serviceId)
    {
        // An empty id would otherwise match playlists whose parent id is also empty.
        if (string.IsNullOrEmpty(serviceId))
        {
            return null;
        }
        // The library tree's stored playlist, not an equal copy - a resync mutates this instance and
        // only this instance is the library's; an equal copy would leave the screen unchanged.
        return LibraryPlaylists().FirstOrDefault(playlist => playlist.APlayService?.ParentId == serviceId);
    }

    /// <summary>Whether <paramref name="playlist"/> is a node of the library tree at any depth.</summary>
    public bool IsInLibrary(GeneralPlaylist playlist) => LibraryPlaylists().Contains(playlist);

    /// <summary>Every A-Play playlist in the library, found at any depth.</summary>
    public IEnumerable<GeneralPlaylist> APlayPlaylists() => LibraryPlaylists().Where(playlist => playlist.APlayService is not null);

    /// <summary>
    /// Flatten walks nested groups, so playlists stored inside folders are included.
    /// </summary>
    private IEnumerable<GeneralPlaylist> LibraryPlaylists() => _resources.LibraryPlaylists
        .OfType<IPlaylist<ProPresenterCue>>()
        .Flatten()
        .OfType<GeneralPlaylist>();

    /// <summary>
    /// What the provider needs to answer a refresh: the version last stored on the playlist, the ids
    /// (and the documents carrying them) of the A-Play items currently in it - each identifier
    /// reported once, with the first document it appears in - and the library the playlist's content
    /// lives under. Returns <see langword="null"/> when a presentation could not be read.
    /// </summary>
    public async Task<APlayRefresh?> RequestForAsync(GeneralPlaylist playlist)
    {
        List<APlayKnownItem> known = [];
        // Ordinal set; Add returns false for an id already seen, so an id found in several
        // documents is reported with the first one only.
        HashSet<string> reported = new(StringComparer.Ordinal);
        string? library = null;
        foreach (IDocumentAction action in playlist
            .Where(IsAPlayPresentation)
            .OfType<IDocumentCue>()
            .Select(entry => entry.DocumentAction)
            .OfType<IDocumentAction>())
        {
            using ResidentDocument? resident = await DocumentResidency.AcquireResidentAsync(_lifecycle, action);
            if (resident is null)
            {
                _logger.Error("[{0}] '{1}' could not be read for the refresh of '{2}'",
                    nameof(APlayPlaylistRefresher), action.Descriptor.Path, playlist.Name);
                // One unreadable presentation cancels the whole request rather than asking with an
                // incomplete item list.
                return null;
            }
            // The library is taken from the first presentation that could be read.
            library ??= APlayImportLibrary.OfDocument(action.Descriptor.Path.FullPath);
            known.AddRange(ProviderItemIds(resident.Presentation)
                .Where(reported.Add)
                .Select(itemId => new APlayKnownItem(itemId, action.Descriptor.ID)));
        }
        // An empty version asks the provider for the whole set, as after ForgetVersion.
        return new APlayRefresh(playlist.APlayService?.ContentVersion ?? string.Empty, known, library);
    }

    /// <summary>
    /// Brings <paramref name="playlist"/>'s A-Play entries up to date with what
    /// <paramref name="delivered"/> says is current. Each existing entry that shows the same content
    /// as a delivered one is kept in its place; the others are replaced by the delivered entries.
    /// A playlist that has no A-Play entry yet gets the delivered entries appended.
    /// </summary>
    public void Resync(GeneralPlaylist playlist, IReadOnlyList<ProPresenterCue> delivered)
    {
        // The previous entries are taken before the merge rewrites the playlist, so that the
        // reconciliation sees what the playlist held.
        IReadOnlyList<ProPresenterCue> previous = playlist.Where(IsAPlayEntry).ToList();
        IReadOnlyList<ProPresenterCue> reconciled = ReusingPrevious(previous, delivered);
        // The same predicate marks which entries Merge removes, so A-Play presentations and
        // streams are all replaced by the reconciled list and nothing else moves.
        playlist.SetItems(Merge(playlist.ToList(), IsAPlayEntry, reconciled));
    }

    /// <summary>
    /// Replaces the content of each <paramref name="replacements"/> presentation in its own document.
    /// Returns the documents that could not be reached or written - their content is untouched; the
    /// others hold the new content.
    /// </summary>
    /// <remarks>
    /// When any document failed, the recorded content version is forgotten, so that the next refresh
    /// names no version and the provider sends the whole set again.
    /// </remarks>
    public async Task<IReadOnlyList<Guid>> ApplyAsync(GeneralPlaylist playlist, IReadOnlyList<APlayPresentationReplacement> replacements)
    {
        List<Guid> failed = [];
        foreach (APlayPresentationReplacement replacement in replacements)
        {
            // A replacement whose document is not in the playlist yields a null action, which is
            // then reported as failed like an unloadable document.
            IDocumentCue? owner = playlist.OfType<IDocumentCue>().FirstOrDefault(cue => cue.DocumentAction?.Descriptor.ID == replacement.DocumentId);
            try
            {
                using ResidentDocument? resident = await DocumentResidency.AcquireResidentAsync(_lifecycle, owner?.DocumentAction);
                if (resident is null)
                {
                    _logger.Error("[{0}] presentation {1} could not be loaded and keeps its old content", nameof(APlayPlaylistRefresher), replacement.DocumentId);
                    failed.Add(replacement.DocumentId);
                    // A failed document keeps going so the remaining replacements are still
                    // attempted.
                    continue;
                }
                resident.Presentation.ReplaceContent(replacement.Content);
                _logger.Info("[{0}] replaced presentation {1}", nameof(APlayPlaylistRefresher), replacement.DocumentId);
            }
            catch (Exception e)
            {
                _logger.Error("[{0}] presentation {1} could not be replaced and keeps its old content - {2}",
                    nameof(APlayPlaylistRefresher), replacement.DocumentId, e);
                failed.Add(replacement.DocumentId);
            }
        }
        if (failed.Count > 0)
        {
            // The version is dropped on any failure so that it never claims content this machine
            // does not hold.
            ForgetVersion(playlist);
        }
        return failed;
    }

    /// <summary>
    /// Forgets the recorded content version of <paramref name="playlist"/> and its entries, so that
    /// a repeat of the same refresh names no version at all and the provider sends the whole set
    /// again. Used when applying the answer failed and the recorded version must not claim content
    /// that is not on this machine.
    /// </summary>
    public void ForgetVersion(GeneralPlaylist playlist)
    {
        if (playlist.ProviderRecord is ProviderReference record)
        {
            // Records are copied with only the version cleared, keeping the rest of the reference.
            playlist.ProviderRecord = record with { ContentVersion = string.Empty };
        }
        foreach (IDocumentAction action in playlist.Where(IsAPlayPresentation).OfType<IDocumentCue>().Select(cue => cue.DocumentAction).OfType<IDocumentAction>())
        {
            if (action.PlaylistProvider is ProviderReference entryRecord)
            {
                action.PlaylistProvider = entryRecord with { ContentVersion = string.Empty };
            }
        }
    }

    /// <summary>
    /// Whether <paramref name="cue"/> is one of the entries a refresh governs: an A-Play
    /// presentation or an A-Play stream cue.
    /// </summary>
    public static bool IsAPlayEntry(ProPresenterCue cue) => IsAPlayPresentation(cue) || IsAPlayStream(cue);

    /// <summary>
    /// Whether <paramref name="cue"/> is a presentation whose document action carries an A-Play
    /// provider reference.
    /// </summary>
    public static bool IsAPlayPresentation(ProPresenterCue cue) =>
        cue is IDocumentCue { DocumentAction.PlaylistProvider: { } provider }
        && string.Equals(provider.Provider, "aplay", StringComparison.OrdinalIgnoreCase);

    /// <summary>Whether <paramref name="cue"/> is a media cue with an A-Play stream action.</summary>
    public static bool IsAPlayStream(ProPresenterCue cue) => cue is MediaCue { APlayStreamAction: not null };

    /// <summary>
    /// Places <paramref name="fresh"/> where <paramref name="existing"/>'s <paramref name="isPrevious"/>
    /// entries stood, so that a refresh keeps the A-Play entries at their place in the playlist.
    /// When no entry matches the predicate, <paramref name="fresh"/> is appended after the kept ones.
    /// </summary>
    public static IReadOnlyList<T> Merge<T>(IReadOnlyList<T> existing, Func<T, bool> isPrevious, IReadOnlyList<T> fresh)
    {
        List<T> merged = existing.Where(item => !isPrevious(item)).ToList();
        // FindIndex returns -1 when nothing matches, which sends fresh to the end of the kept
        // entries.
        int firstPrevious = existing.ToList().FindIndex(item => isPrevious(item));
        // The insert point counts only the kept entries before the first A-Play one. Example:
        // existing [a, P1, b, P2, c] gives merged [a, b, c] and firstPrevious 1, so insertAt is 1
        // and fresh lands after a: [a, F1, F2, b, c].
        int insertAt = firstPrevious < 0 ? merged.Count : existing.Take(firstPrevious).Count(item => !isPrevious(item));
        merged.InsertRange(insertAt, fresh);
        return merged;
    }

    /// <summary>The distinct A-Play item identifiers of the media of <paramref name="presentation"/>, in ordinal order.</summary>
    public static IReadOnlyList<string> ProviderItemIds(IPresentation presentation) => [.. presentation.ArrangementGroups
        .SelectMany(group => group.Cues)
        .SelectMany(cue => cue.Actions.OfType<MediaAction>())
        .Select(action => action.Media switch
        {
            HlsStreamMedia stream => stream.ProviderParentId,
            AudioMedia { IsAPlayStream: true, StreamProvider: { } provider } => provider.ParentId,
            FileMediaBase { File: { RemoteProperties: { } remote } } fileMedia => remote switch
            {
                APlayFileProperties properties => properties.ParentId,
                _ => string.Empty,
            },
            _ => string.Empty,
        })
        .Where(itemId => itemId.Length > 0)
        .Distinct(StringComparer.Ordinal)
        .Order(StringComparer.Ordinal)];

    /// <summary>
    /// The existing entries for the delivered ones to reuse. Each existing entry that shows the same
    /// content as a delivered one is kept and takes over the delivered entry's stream data and
    /// provider reference; delivered entries without such a match are used unchanged.
    /// </summary>
    public static IReadOnlyList<ProPresenterCue> ReusingPrevious(IReadOnlyList<ProPresenterCue> previous, IReadOnlyList<ProPresenterCue> delivered)
    {
        List<ProPresenterCue> unused = previous.ToList();
        return [.. delivered.Select(item =>
        {
            // Each existing entry can be matched once only, because it is removed from unused; two
            // delivered entries showing the same document pair with two distinct existing ones,
            // first come first served.
            int index = unused.FindIndex(candidate => ShowsSameContent(candidate, item));
            if (index < 0)
            {
                // A delivered entry with no match is placed as delivered, so the playlist gains a
                // new entry for it.
                return item;
            }
            ProPresenterCue kept = unused[index];
            unused.RemoveAt(index);
            TakeStream(item, kept);
            TakeProvider(item, kept);
            // The kept instance stands in the delivered one's place, so its identity and local
            // settings survive the refresh while its stream data and provider reference are the
            // delivered ones.
            return kept;
        })];
    }

    /// <summary>The same presentation document, or two stream cues under the same service item.</summary>
    private static bool ShowsSameContent(ProPresenterCue existing, ProPresenterCue delivered)
    {
        if (existing is IDocumentCue existingDocument && delivered is IDocumentCue deliveredDocument)
        {
            string? path = existingDocument.DocumentAction?.Descriptor.Path.FullPath;
            // An existing entry with no path never matches, even against a delivered entry that
            // also has none.
            return path is { Length: > 0 } && PathExtensions.IsPathEqual(path, deliveredDocument.DocumentAction?.Descriptor.Path.FullPath ?? string.Empty);
        }
        // Two stream cues match only when both carry a service item id; a cue without a stream
        // action has a null id and matches nothing.
        return existing is MediaCue existingMedia && delivered is MediaCue deliveredMedia && ServiceItemOf(existingMedia) is { } existingId && existingId == ServiceItemOf(deliveredMedia);
    }

    /// <summary>The provider service item a stream cue lives under, or <see langword="null"/> when it is no stream cue.</summary>
    private static string? ServiceItemOf(MediaCue cue) => cue.APlayStreamAction?.APlayStreamParentId;

    /// <summary>Hands the delivered entry's provider reference to the kept entry's document action.</summary>
    private static void TakeProvider(ProPresenterCue delivered, ProPresenterCue kept)
    {
        if (delivered is IDocumentCue { DocumentAction.PlaylistProvider: { } provider } && kept is IDocumentCue keptDocument && keptDocument.DocumentAction is { } keptAction)
        {
            keptAction.PlaylistProvider = provider;
        }
    }

    /// <summary>
    /// Pairs the A-Play stream actions of the kept cue with the delivered ones by item id and carries
    /// the refreshed stream data over to the kept media.
    /// </summary>
    private static void TakeStream(ProPresenterCue delivered, ProPresenterCue kept)
    {
        if (delivered is not MediaCue deliveredMedia || kept is not MediaCue keptMedia)
        {
            return;
        }
        List<MediaAction> remaining = deliveredMedia.Actions.OfType<MediaAction>().Where(action => action.APlayStreamItemId is not null).ToList();
        foreach (MediaAction keptAction in keptMedia.Actions.OfType<MediaAction>().Where(action => action.APlayStreamItemId is not null))
        {
            // Pairing by item id removes each delivered action once used, so duplicate ids pair
            // one to one in order; kept actions without a counterpart keep their old media.
            int index = remaining.FindIndex(candidate => candidate.APlayStreamItemId == keptAction.APlayStreamItemId);
            if (index >= 0)
            {
                TakeStream(remaining[index].Media, keptAction.Media);
                remaining.RemoveAt(index);
            }
        }
    }

    /// <summary>
    /// Carries the refreshed stream URL, provider markers and provider length over to the media a
    /// kept cue keeps rendering.
    /// </summary>
    private static void TakeStream(MediaBase freshMedia, MediaBase keptMedia)
    {
        if (keptMedia is HlsStreamMedia { } keptStream)
        {
            // A kept stream paired with a different kind of media is left untouched.
            if (freshMedia is not HlsStreamMedia { } freshStream)
            {
                return;
            }

            // Written only on a change, so an unchanged URL does not trigger a reload of the kept
            // media.
            if (keptStream.Url != freshStream.Url)
            {
                keptStream.Url = freshStream.Url;
            }

            keptStream.ProviderItemId = freshStream.ProviderItemId;
            keptStream.ProviderRenditionId = freshStream.ProviderRenditionId;
            keptStream.ProviderParentId = freshStream.ProviderParentId;
            keptStream.ProviderContentVersion = freshStream.ProviderContentVersion;

            TakeProviderLength(keptStream.Transport, freshStream.Transport);
        }
        else if (keptMedia is AudioMedia { } keptAudio && freshMedia is AudioMedia { } freshAudio)
        {
            if (keptAudio.StreamUrl != freshAudio.StreamUrl)
            {
                keptAudio.StreamUrl = freshAudio.StreamUrl;
            }

            keptAudio.StreamProvider = freshAudio.StreamProvider;

            TakeProviderLength(keptAudio.Transport, freshAudio.Transport);
        }
    }

    /// <summary>
    /// Carries the provider's measured length to the transport a kept action keeps rendering.
    /// <see cref="TimeSlice.Zero"/> is the file's natural length: when the new length is zero, an out
    /// point that reached the old end is reset to zero; otherwise the duration is updated to the new
    /// length.
    /// </summary>
    private static void TakeProviderLength(TransportProperties kept, TransportProperties fresh)
    {
        TimeSlice keptLength = kept.EndPoint;
        TimeSlice freshLength = fresh.EndPoint;
        // An unchanged length leaves in, out and duration points as they are.
        if (freshLength == keptLength)
        {
            return;
        }
        if (freshLength == TimeSlice.Zero)
        {
            // Only an out point sitting at the old end follows it to the natural end; an out point
            // set earlier by the user is left alone.
            if (kept.OutPoint == keptLength)
            {
                kept.OutPoint = TimeSlice.Zero;
            }
        }
        else
        {
            // The new length is applied through UpdateDuration with the old one, so points
            // depending on the old length can be adjusted before EndPoint changes.
            kept.UpdateDuration(freshLength, keptLength);
        }
        // Set after the adjustments above, since both branches compare against the old EndPoint.
        kept.EndPoint = freshLength;
    }
}
