/*
 * Exposes three MultiTracks automation operations: account status, catalog search, and song
 * import. Search results are cached by id on this instance, so a later import of the same song can
 * reuse its original key, catalog title and lyrics flag. Both network calls turn the consumer's
 * callback API into a TaskCompletionSource and await it through MultiTracksAnswerAsync with a
 * shared timeout. An import checks its format, lines per slide, key and title before downloading,
 * returns a preview on dry runs, then publishes into a library and an optional playlist. Failures
 * inside the download-and-publish step are rethrown with a JSON flag saying a download may have
 * used plan credit.
 */
namespace ProPresenter.Automation;

using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Pro.Common.Internet;
using Pro.CoreApplication.Automation;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Chords;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels;

/// <summary>
/// Automation operations for MultiTracks: account status, catalog search, and song import.
/// </summary>
public sealed class MultiTracksOperations(AutomationChanges changes, IMainLayoutVM layout, AutomationPresentationPublisher publisher,
    IMultiTracksConsumer consumer, IApp app, IInternetAccessCheck internet) : IAutomationOperations
{
    /// <summary>
    /// Shared by the search and import waits; when it runs out, MultiTracksAnswerAsync reports
    /// "unavailable" instead of a timeout.
    /// </summary>
    public static readonly TimeSpan MultiTracksTimeout = TimeSpan.FromSeconds(55);
    internal sealed record MultiTracksAccountStatus(
        bool SignedIn,
        string Username,
        string Organization,
        bool Online,
        bool CanSearch,
        bool ChordCharts
    );

    /// <summary>
    /// Query defaults to null only so a missing one can be caught: the search handler requires it
    /// through RequireText. When Limit is omitted, 10 is used.
    /// </summary>
    internal sealed record MultiTracksSearchArgs(
        string? Query = null,
        int? Limit = null);

    internal sealed record MultiTracksSearchItemDescription(
        long MtId,
        string Title,
        string Artist,
        string Album,
        string? OriginalKey,
        string LyricsPreview
    );

    /// <summary>
    /// Total is the count MultiTracks reports, which can be larger than Results.Length.
    /// </summary>
    internal sealed record MultiTracksSearchResultDescription(MultiTracksSearchItemDescription[] Results, int Total);

    /// <summary>
    /// Every argument is nullable so an omitted one can be told apart from a given one. MtId is
    /// still required at run time.
    /// </summary>
    internal sealed record MultiTracksImportArgs(
        long? MtId = null,
        string? Format = null,
        int? LinesPerSlide = null,
        string? Key = null,
        string? Title = null,
        string? LibraryId = null,
        string? PlaylistId = null,
        int? Index = null,
        string? IfExists = null,
        bool? Select = null);

    // Search results by id, so an import can reuse a search's original key and exact title.
    private readonly Dictionary<long, MultiTracksSearchResult> _multiTracksSongs = [];

    /// <summary>
    /// Copies of three constructor parameters; changes, layout and publisher are used as captured
    /// parameters instead.
    /// </summary>
    private readonly IMultiTracksConsumer _consumer = consumer;
    private readonly IApp _app = app;
    private readonly IInternetAccessCheck _internet = internet;

    /// <summary>
    /// The ignore conditions drop the publication fields from JSON until they are known. The
    /// dry-run preview and pre-publish failures therefore carry only the request fields. Ralvavia
    /// is dropped only while it is still default.
    /// </summary>
    internal sealed record MultiTracksImportDescription(
        long MtId,
        string Format,
        string? Key,
        int LinesPerSlide,
        string Title,
        string? SongTitle,
        string? Artist,
        AutomationReference Library,
        AutomationReference? Playlist,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Note = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Ralvavia = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? Slides = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string[]? Groups = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Id = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Name = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationCueReference? Item = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? Index = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Warning = null
    );

    /// <summary>
    /// The requested import format, or chords when chords are the default and the add-on is active, else lyrics.
    /// </summary>
    public static string MultiTracksImportFormat(string? requested, bool chordsByDefault, bool addOnActive, MultiTracksSearchResult? searched)
    {
        // Example: with no requested format, chords as the default and the add-on inactive, the
        // result is "lyrics". The comparisons are ordinal, so "Chords" is rejected as invalid.
        string format = requested ?? (chordsByDefault && addOnActive ? "chords" : "lyrics");
        if (format != "lyrics" && format != "chords")
            throw new AutomationException("invalid_arguments", "format must be lyrics or chords.");
        // Only an explicit request can reach this, because the default picks chords only when the
        // add-on is active.
        if (format == "chords" && !addOnActive)
            throw new AutomationException("unavailable", "Importing chord charts needs the MultiTracks ProPresenter Add-On; import lyrics instead.");
        // A null searched song skips this check, since only a real search result knows whether
        // lyrics exist.
        if (format == "lyrics" && searched is not null && !searched.HasLyrics)
            throw new AutomationException("conflict", "This song does not provide lyrics.");
        return format;
    }

    /// <summary>
    /// Registers the MultiTracks account, search, and import operations.
    /// </summary>
    public void Register(AutomationOperationRegistry registry)
    {
        // Trim keeps a missing first or last name from leaving a stray space. CanSearch accepts
        // either subscription, but ChordCharts needs the SlidePro one, the same test import uses
        // for chord capability.
        registry.Add<MultiTracksAccountStatus>("multitracks.account.get", (_) =>
            new MultiTracksAccountStatus(
                SignedIn: this._consumer.IsAuthorized,
                Username: $"{this._app.MultiTracksFirstName} {this._app.MultiTracksLastName}".Trim(),
                Organization: this._app.MultiTracksOrganizationName,
                Online: this._internet.Available(),
                CanSearch: this._consumer.IsAuthorized &&
                    (this._app.MultiTracksChartProStatus == MultiTracksSubscriptionStatus.Active ||
                     this._app.MultiTracksSlideProStatus == MultiTracksSubscriptionStatus.Active),
                ChordCharts: this._consumer.IsAuthorized &&
                    this._app.MultiTracksSlideProStatus == MultiTracksSubscriptionStatus.Active));
        registry.AddResult<MultiTracksSearchArgs>("multitracks.search", async (args, context) =>
        {
            // These checks throw before any request is made, so nothing is sent to MultiTracks.
            if (!this._consumer.IsAuthorized) throw new AutomationException("unavailable", "Sign in to MultiTracks under Settings > Integrations.");
            if (!this._internet.Available()) throw new AutomationException("unavailable", "MultiTracks requires an internet connection.");
            // RunContinuationsAsynchronously keeps the consumer's callback thread from running the
            // rest of this handler inline. TrySetResult makes a late or second callback after a
            // timeout harmless.
            TaskCompletionSource<(MultiTracksSearchResults? Answer, string? Failure)> completion = new(TaskCreationOptions.RunContinuationsAsynchronously);
            this._consumer.GetSearchResults(
                AutomationArguments.RequireText(args.Query, "query"),
                (results) => completion.TrySetResult((results, null)),
                (error) => completion.TrySetResult((null, error)),
                1,
                args.Limit ?? 10);
            (MultiTracksSearchResults? results, string? failure) = await MultiTracksAnswerAsync(completion.Task, MultiTracksTimeout, context.CancellationToken);
            if (results is null) return AutomationResult.Failure("unavailable", failure ?? string.Empty);
            // The workspace is checked after the wait and before caching, so results are stored
            // only when the check passes.
            changes.RequireWorkspace(context);
            // A song found again replaces its earlier entry; nothing here removes entries.
            foreach (MultiTracksSearchResult song in results.Items) this._multiTracksSongs[song.ID] = song;
            // CRLF is replaced before lone CR. Otherwise "\r\n" would become "\n\n". Example:
            // "a\r\nb\rc" becomes "a\nb\nc".
            return AutomationResult.Success(AutomationPayload.Of(new MultiTracksSearchResultDescription(
                results.Items.Select((song) => new MultiTracksSearchItemDescription(song.ID, song.Title, song.Artist, song.Album,
                    song.OriginalKey?.ToString(), song.LyricsPreview.Replace("\r\n", "\n").Replace("\r", "\n"))).ToArray(), results.TotalResults)));
        });
        registry.AddResult<MultiTracksImportArgs>("multitracks.songs.import", async (args, context) =>
        {
            if (!this._consumer.IsAuthorized) throw new AutomationException("unavailable", "Sign in to MultiTracks under Settings > Integrations.");
            if (!this._internet.Available()) throw new AutomationException("unavailable", "MultiTracks requires an internet connection.");
            // A missing mt_id fails as invalid_arguments before the cache is read.
            long id = args.MtId ?? throw new AutomationException("invalid_arguments", "mt_id is required.");
            // The original key and exact title are only known from an earlier search.
            bool searched = this._multiTracksSongs.TryGetValue(id, out MultiTracksSearchResult? song);
            // A placeholder built from the id alone lets later steps read song without null
            // checks. searched stays false, so none of its fields are reported.
            song ??= new MultiTracksSearchResult(id, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, null, false);
            bool chordCapable = this._app.MultiTracksSlideProStatus == MultiTracksSubscriptionStatus.Active;
            // The placeholder is passed only when the song was searched, so its fields cannot trip
            // the lyrics check.
            string format = MultiTracksImportFormat(
                AutomationArguments.OptionalText(args.Format), layout.MultiTracksImportDialogVM.IsAutomationAndChords, chordCapable, searched ? song : null);
            bool chords = format == "chords";
            // When no count is given, the import dialog's last value is used; that value is
            // written back after a successful import.
            int lines = args.LinesPerSlide ?? layout.MultiTracksImportDialogVM.LinesPerSlide;
            // Example: 3 lines is allowed for lyrics but rejected for chords, and 0 or 5 is
            // rejected for both.
            if (lines is < 1 or > 4 || (chords && lines == 3))
                throw new AutomationException("invalid_arguments", "Use 1 to 4 lines per lyrics slide, or 1, 2, or 4 for chords.");
            // Chord charts need a key: the requested one, else the searched song's original key.
            Key? originalKey = song.OriginalKey;
            if (chords)
            {
                string? requestedKey = AutomationArguments.OptionalText(args.Key);
                // A null parse result falls back to the searched song's key.
                if (requestedKey is not null) originalKey = PlaylistItemOperations.ParseMusicKey(requestedKey, "key") ?? originalKey;
            }
            // Example: chords requested with no key and no earlier search leaves originalKey null
            // and fails here, before any download.
            if (chords && originalKey is null) throw new AutomationException("invalid_arguments",
                "Give the chord chart's key, or search MultiTracks for the song first so its original key is known.");
            // Library and playlist are resolved before downloading, so a bad id fails without
            // using a download.
            ProPresenter.DO.Librarian.ILibrary library = publisher.ImportLibrary(args.LibraryId);
            ProPresenter.DO.Playlists.GeneralPlaylist? playlist = publisher.ImportPlaylist(args.PlaylistId);
            // Only the value "fail" turns on failing on an existing presentation.
            bool failIfExists = AutomationArguments.OptionalText(args.IfExists) == "fail";
            // The stated title, else the searched song's catalog title.
            string? knownTitle = MultiTracksKnownTitle(AutomationArguments.OptionalText(args.Title), song.Title);
            // A known title is checked for clashes before the download. When the title is unknown,
            // the check waits until MultiTracks sends the presentation's name.
            if (knownTitle is not null) GeneratedPresentationOperations.ValidateImportTitle(knownTitle, failIfExists, library);
            string fallbackTitle = knownTitle ?? MultiTracksFallbackTitle(id);
            // The dialog's selected template comes first, then the publisher's default; with
            // neither, the import fails before downloading.
            ProPresenter.DO.Themes.TemplateSlide importTemplate = layout.MultiTracksImportDialogVM.SelectedTemplate
                ?? publisher.ImportTemplate()
                ?? throw new AutomationException("unavailable", "No import theme slide is available.");
            // A key is reported only for chords, and song title and artist only for a searched
            // song. All publication fields start null.
            var details = new MultiTracksImportDescription(id, format, chords ? originalKey?.ToString() : null, lines, fallbackTitle,
                searched ? song.Title : null, searched ? song.Artist : null, Library: AutomationArguments.Ref(library),
                Playlist: playlist is null ? null : AutomationArguments.Ref(playlist.ID, playlist.Name),
                Note: null, Ralvavia: default, Slides: null, Groups: null, Id: null, Name: null, Item: null, Index: null, Warning: null);
            // A dry run returns before the workspace check and the download, with a note about
            // plan usage.
            if (context.DryRun)
            {
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(details with
                {
                    Note = "Importing downloads the song from MultiTracks, which counts against the account's plan.",
                })));
            }
            changes.RequireWorkspace(context);
            TaskCompletionSource<PresentationBase> completion = new(TaskCreationOptions.RunContinuationsAsynchronously);
            // Set by the publisher once publishing starts, so a later failure can report what was
            // already placed.
            PresentationPublication? beganPublishing = null;

            // Overlays a publication on the request details. Name is reported only when an Id
            // exists, and Index only when a playlist item exists.
            MultiTracksImportDescription Published(PresentationPublication publication) => details with
            {
                Title = publication.Title,
                Library = AutomationArguments.Ref(publication.Library),
                Playlist = publication.Playlist is null ? null : AutomationArguments.Ref(publication.Playlist.ID, publication.Playlist.Name),
                Slides = publication.Slides,
                Groups = publication.Groups,
                Id = publication.Id,
                Name = publication.Id is null ? null : publication.Name,
                Item = publication.Item is null ? null : AutomationPlaylists.CueReference(publication.Item),
                Index = publication.Item is null ? null : publication.Index,
                Warning = publication.Warning,
            };

            try
            {
                // Chord charts use the overload that takes the key; lyrics use the one without it.
                // An empty title is passed when none is known.
                if (chords && originalKey is not null) this._consumer.GetImportedSong(song, originalKey, lines, importTemplate, publisher.ImportSize(), knownTitle ?? string.Empty, (presentation) => completion.TrySetResult(presentation), (error) => completion.TrySetException(new AutomationException("unavailable", error)));
                else this._consumer.GetImportedSong(song, lines, importTemplate, publisher.ImportSize(), knownTitle ?? string.Empty, (presentation) => completion.TrySetResult(presentation), (error) => completion.TrySetException(new AutomationException("unavailable", error)));
                // A consumer error was stored as an "unavailable" AutomationException, so awaiting
                // here rethrows it.
                PresentationBase presentation = await MultiTracksAnswerAsync(completion.Task, MultiTracksTimeout, context.CancellationToken);
                // Rechecked because the workspace may have changed during the download wait.
                changes.RequireWorkspace(context);
                // A presentation with no cues counts as a conflict. Example: "MultiTracks returned
                // no chords for song 42."
                if (AutomationPresentations.PresentationCues(presentation).Any() != true)
                    throw new AutomationException("conflict", $"MultiTracks returned no {format} for song {id}.");
                if (!searched)
                {
                    // Without a search, the song's title and artist come from what MultiTracks sent.
                    details = details with { SongTitle = presentation.RALVAVIAInfo.Title, Artist = presentation.RALVAVIAInfo.Artist };
                    // The presentation's own name is checked before the library changes.
                    if (knownTitle is null) GeneratedPresentationOperations.ValidateImportTitle(presentation.Name, failIfExists, library);
                }
                // The analytics event and dialog updates happen only after the content has been
                // checked.
                MultiTracksImportEvent.Publish(this._app.MultiTracksChartProStatus, this._app.MultiTracksSlideProStatus, chords, lines);
                layout.MultiTracksImportDialogVM.LinesPerSlide = lines;
                layout.MultiTracksImportDialogVM.IsAutomationAndChords = chords;
                details = details with { Ralvavia = OptionalField<string>.Present(presentation.RALVAVIAInfo.SongNumber) };
                // The index applies only when there is a playlist. Select defaults to true.
                PresentationPublishRequest request = new(
                    playlist is null ? null : args.Index,
                    failIfExists,
                    args.Select ?? true);
                // The partial callback turns an unfinished publication into a
                // PublishedButUnfinished error carrying whatever was already published.
                PresentationPublication publication = await publisher.PublishAsync(presentation, library, playlist, request, context,
                    (partial, error) => AutomationPresentationPublisher.PublishedButUnfinished(error, AutomationPayload.Of(Published(partial))),
                    true,
                    (began) => beganPublishing = began);
                return AutomationResult.Success(AutomationPayload.Of(Published(publication)));
            }
            catch (Exception error)
            {
                // If publishing began, the failure reports that publication; otherwise it reports
                // the request details. The original error code is kept in both cases.
                throw ChargedDownloadFailure(error, AutomationPayload.Of(beganPublishing is null
                    ? details
                    : Published(beganPublishing)));
            }
        });
    }

    /// <summary>
    /// The requested title, else the searched catalog title when it isn't empty.
    /// </summary>
    public static string? MultiTracksKnownTitle(string? requested, string? searchedTitle) =>
        requested ?? (string.IsNullOrEmpty(searchedTitle) ? null : searchedTitle);

    /// <summary>
    /// The presentation name MultiTracks uses when no title is known.
    /// </summary>
    public static string MultiTracksFallbackTitle(long id) => MultiTracksConsumer.FallbackSongTitle(id);

    /// <summary>
    /// Waits for MultiTracks' answer, reporting a timeout as unavailable.
    /// </summary>
    public static async Task<T> MultiTracksAnswerAsync<T>(Task<T> answer, TimeSpan timeout, CancellationToken cancellationToken)
    {
        // WaitAsync only stops waiting; the underlying request keeps running. Cancellation passes
        // through as OperationCanceledException, which ChargedDownloadFailure maps to "internal".
        try { return await answer.WaitAsync(timeout, cancellationToken); }
        catch (TimeoutException) { throw new AutomationException("unavailable", "MultiTracks didn't answer in time; try again."); }
    }

    /// <summary>
    /// A failure once the MultiTracks download was requested, flagged as possibly having used a
    /// download. The error's own details are kept when it has them, else the request.
    /// </summary>
    public static AutomationException ChargedDownloadFailure(Exception error, AutomationPayload request) =>
        new(error is AutomationException known ? known.Code : error is OperationCanceledException
                ? "internal" : "unavailable",
            error.Message + " The MultiTracks download may have counted against the account's plan.",
            WithDownloadCreditWarning(error is AutomationException carried ? carried.ErrorDetails ?? request : request, request));

    /// <summary>
    /// <paramref name="preferred"/> carried through unless it is not a JSON object at all, in
    /// which case <paramref name="fallback"/> stands in; the flag itself wins over
    /// anything the preferred payload already claims.
    /// </summary>
    private static AutomationPayload WithDownloadCreditWarning(AutomationPayload preferred, AutomationPayload fallback)
    {
        // A preferred payload that is not a JSON object, such as an array or a string, is replaced
        // by the fallback's bytes.
        byte[] bytes = SerializePayload(preferred);
        if (!AutomationJson.IsJsonObject(bytes)) bytes = SerializePayload(fallback);
        return AutomationPayload.Write((writer) =>
        {
            writer.WriteStartObject();
            Utf8JsonReader reader = new(bytes);
            // If the bytes still don't open with an object, the loop is skipped and only the flag
            // is written.
            if (reader.Read() && reader.TokenType == JsonTokenType.StartObject)
                while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
                {
                    // The name is compared before it is copied. Any existing flag is dropped, so
                    // the true written at the end is the only one and keys are never duplicated.
                    bool ours = reader.ValueTextEquals("download_may_have_consumed_credit"u8);
                    string name = reader.GetString()!;
                    // After the value's first token, Skip moves past any nested object or array,
                    // so start through BytesConsumed spans the whole raw value. Example: for
                    // "a":[1,2], the slice runs from '[' to ']'.
                    if (!reader.Read()) break;
                    int start = (int)reader.TokenStartIndex;
                    reader.Skip();
                    if (ours) continue;
                    writer.WritePropertyName(name);
                    AutomationJsonText.Copy(bytes.AsSpan(start, (int)reader.BytesConsumed - start), writer);
                }
            // Written last, so it always holds true whatever the preferred payload said.
            writer.WriteBoolean("download_may_have_consumed_credit", true);
            writer.WriteEndObject();
        });
    }

    /// <summary>
    /// Renders a payload to UTF-8 bytes so its raw JSON can be inspected and copied property by
    /// property.
    /// </summary>
    private static byte[] SerializePayload(AutomationPayload payload)
    {
        System.Buffers.ArrayBufferWriter<byte> buffer = new();
        using Utf8JsonWriter writer = new(buffer);
        payload.WriteTo(writer);
        // Flush is needed before reading WrittenSpan; otherwise bytes still buffered in the writer
        // would be missing.
        writer.Flush();
        return buffer.WrittenSpan.ToArray();
    }
}
