/*
 * Links unlinked playlist cues to library presentations by text-matching each cue's plan item,
 * then confirming a candidate by song number or title. Execute picks the path from stored
 * settings. With auto-download, it starts the file download, matches song cues while that runs,
 * passes the downloaded files to the playlist, and then matches song cues whose item has no
 * attachments. Otherwise it makes a single pass over song and plan cues. MatchAsync indexes
 * library rows by document id once per pass and asks the document service per cue. The consumer's
 * busy flag and message are reset in a finally block.
 */
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;

using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Nullability;

using Pro.Entity;
using Pro.Entity.Persistence;

using System.Diagnostics;
using System.Globalization;
using System.Windows.Threading;

namespace ProPresenter.DO.PCO;

public class MatchSongsInteractor : IMatchSongsInteractor {
    /// <summary>
    /// Matches scoring under 0.5 are discarded before any document is opened; a score of 0.49 is
    /// never checked.
    /// </summary>
    private const float ApprovedScore = 0.5f;
    /// <summary>
    /// Upper bound on how many matches the document service returns for one cue.
    /// </summary>
    private const uint SearchLimit = 200u;

    private readonly IPCOConsumer _consumer;
    private readonly Pro.CoreApplication.Document.IDocumentService _documents;
    private readonly IAuthoritativeDocumentSnapshotProvider _snapshots;
    private readonly IDocumentLifecycleService _documentLifecycle;
    private readonly IProPresenterResourceService _resources;

    public MatchSongsInteractor(IPCOConsumer consumer, Pro.CoreApplication.Document.IDocumentService documents,
        IAuthoritativeDocumentSnapshotProvider snapshots, IDocumentLifecycleService documentLifecycle,
        IProPresenterResourceService resources) {
        _consumer = consumer;
        _documents = documents;
        _snapshots = snapshots;
        _documentLifecycle = documentLifecycle;
        _resources = resources;
    }

    public async Task Execute(PCOPlan plan, PCOPlaylist playlist) {
        try {
            if (StoredPcoOptions.Settings.AutoDownload) {
                // Captured before the download starts so its progress callback posts the busy
                // message through the dispatcher of the thread that called Execute.
                var dispatcher = Dispatcher.CurrentDispatcher;

                plan.PlanItems.ThrowWhenNull("plan.PlanItems");
                // Not awaited yet: the download runs alongside the first match pass and is awaited
                // only when its files are handed to the playlist.
                var downloadTask = _consumer.DownloadFilesAsync(plan.PlanItems,
                    message => dispatcher.InvokeAsync(() => _consumer.PCOBusyMessage = Pro.Localization.LocalizedStrings.Get("LIBRARY_PLAYLIST_ITEMS_DOWNLOADING_label", message)));

                if (StoredPcoOptions.Settings.MatchSongs) {
                    await MatchAsync(playlist.OfType<PCOSongCue>());
                }

                playlist.HandleDownloadedFiles(await downloadTask, _resources.LibraryCollection.FindLibrary(StoredPcoOptions.Settings.TargetLibrary), _documentLifecycle);

                if (StoredPcoOptions.Settings.MatchSongs) {
                    // The second pass keeps only song cues whose item has an empty attachment
                    // list; a null item gives null, which fails the comparison with true. Cues
                    // linked in the first pass are dropped again by MatchAsync.
                    await MatchAsync(playlist.OfType<PCOSongCue>().Where(cue => cue.PCOItem?.Attachments.Empty() == true));
                }
            } else if (StoredPcoOptions.Settings.MatchSongs) {
                // Without auto-download, plan cues are matched as well as song cues.
                await MatchAsync(playlist.OfType<PCOCueBase>().Where(cue => cue is PCOSongCue or PCOPlanCue));
            }
        }
        finally {
            // Runs even when a download or match throws, so the busy state is not left set.
            _consumer.IsPCOBusy = false;
            _consumer.PCOBusyMessage = string.Empty;
        }
    }

    private async Task MatchAsync(IEnumerable<PCOCueBase> pcoCues) {
        // Already linked cues are skipped; when none remain, no library scan, query or log
        // happens.
        var cues = pcoCues.Where(cue => !cue.IsLinked).ToArray();
        if(cues.Length == 0) {
            return;
        }

        var timer = Stopwatch.StartNew();
        // Read once so every query in this pass uses the same generation.
        var generation = _snapshots.Generation;
        // Maps each non-empty document id to the first library row holding it; a document found in
        // several libraries keeps only the first row seen.
        var rows = _resources.LibraryCollection
            .SelectMany(library => library)
            .Where(row => row.DocumentAction.Descriptor.ID != Guid.Empty)
            .GroupBy(row => row.DocumentAction.Descriptor.ID)
            .ToDictionary(group => group.Key, group => group.First());
        var linked = 0;
        var failed = 0;

        foreach(var cue in cues) {
            // A cue with no item or no non-blank field is skipped and not counted as failed.
            if(cue.PCOItem is not { } item || MatchFields(item) is not { Length: > 0 } queries) {
                continue;
            }

            try {
                // Keeps matches that reach ApprovedScore and whose document has a library row;
                // other results are dropped.
                var candidates = (await _documents.MatchPresentationsAsync(queries, generation, SearchLimit))
                    .Matches
                    .Where(match => match.Score >= ApprovedScore && rows.ContainsKey(match.DocumentId))
                    .Select(match => rows[match.DocumentId])
                    .ToArray();

                // false sorts before true, so candidates whose name contains the item title are
                // tried first; OrderBy is stable, so the service order holds within each group.
                foreach(var row in candidates.OrderBy(candidate => !TitleIn(item, candidate.Name))) {
                    // The residency is disposed at the end of each iteration, including on break.
                    using var resident = await DocumentResidency.AcquireResidentAsync(_documentLifecycle, row.DocumentAction);
                    // Re-checked after the await; once the cue is linked, no further candidates
                    // are opened.
                    if(cue.IsLinked) {
                        break;
                    }

                    // The first candidate that passes IsSong is linked, counted and published as
                    // an automatic link, and the search for this cue stops.
                    if(resident is { Presentation: var presentation } && IsSong(presentation, item)) {
                        cue.LinkDocument(presentation, true);
                        linked++;
                        PlaceholderLinkEvent.Publish(PlaceholderLinkType.Presentation, PlaceholderLinkSource.Automatic);
                        break;
                    }
                }
            }
            catch(Exception ex) {
                // A throw from the query or a residency fails only this cue, counted once; the
                // loop goes on to the next cue.
                failed++;
                Log.Error("VelreRel matching failed for '{0}': {1}", cue.Name, ex);
            }
        }

        Log.Info("VelreRel matching linked {0} of {1} item(s), {2} failed, in {3} ms", linked, cues.Length, failed, timer.ElapsedMilliseconds);
    }

    /// <summary>
    /// Every PCO text that identifies a song.
    /// </summary>
    private static string[] MatchFields(PCOItem item) {
        var song = (item as PCOPlanSong)?.Song;
        return (song == null
                ? new[] { item.Name }
                : new[] { item.Name, song.Title, song.Author, song.Admin, song.RALVAVIA == 0 ? null : song.RALVAVIA.ToString(CultureInfo.InvariantCulture), CopyrightYear(song.Copyright) }
            ).Where(field => !String.IsNullOrWhiteSpace(field))
            .ToArray();
    }

    /// <summary>PCO copyright is free text; it is used only when it is a bare number.</summary>
    private static string CopyrightYear(string copyright) =>
        uint.TryParse(copyright, out var year) ? year.ToString(CultureInfo.InvariantCulture) : null;

    private static bool IsSong(Presentation.IPresentation presentation, PCOItem item) {
        var song = (item as PCOPlanSong)?.Song;
        // When both numbers are available, they alone decide; a matching title cannot override a
        // number mismatch.
        if(song != null && song.RALVAVIA != 0 && uint.TryParse(presentation.RALVAVIAInfo.SongNumber, out var number)) {
            return number == song.RALVAVIA;
        }

        return TitleIn(item, presentation.Name) || TitleIn(item, presentation.RALVAVIAInfo.Title);
    }

    /// <summary>
    /// The item or song title, whole or the part before a bracket, matches when all of its words
    /// appear in the name and at least one of them has three or more characters.
    /// </summary>
    private static bool TitleIn(PCOItem item, string name) {
        // An empty name rejects at once. Each title is tried whole and up to its first '('. For
        // "Amazing Grace (My Chains)", the prefix terms {Amazing, Grace} fit name "Amazing Grace -
        // Hymn". A null title gives no terms and fails the three-character test, as does a title
        // like "Be".
        var nameTerms = Terms(name);
        return nameTerms.Count > 0 && new[] { item.Name, (item as PCOPlanSong)?.Song?.Title }
            .SelectMany(title => new[] { title, title?.Split('(')[0] })
            .Select(Terms)
            .Any(title => title.Any(term => term.Length >= 3) && title.IsSubsetOf(nameTerms));
    }

    /// <summary>
    /// Every character that is not a letter or digit becomes a space before splitting, so "It's
    /// Well" gives {It, s, Well}, compared without case.
    /// </summary>
    private static HashSet<string> Terms(string text) => new string((text ?? string.Empty)
        .Select(character => char.IsLetterOrDigit(character) ? character : ' ')
        .ToArray())
        .Split(' ', StringSplitOptions.RemoveEmptyEntries)
        .ToHashSet(StringComparer.OrdinalIgnoreCase);
}
