/*
 * Mirrors song usage to the automation core. At start it sends every stored usage report in one
 * history.import call, and after that it records each PresentationPlayed event through
 * history.record. Handle runs RecordAsync in the background. RecordAsync uses _lastRecorded to
 * skip a song sent in the last 30 minutes, and _repeats to fold plays that arrive while a send for
 * the same ID is in flight, all under _gate. Dispose unregisters the handler and clears both maps,
 * and StartAsync after Dispose throws. AutomationTransitionLookup separately turns a transition
 * request into parameters or a clear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.CoreApplication.Automation;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Events;
using ProPresenter.DO.Settings.GeneralSettings;
using ProPresenter.Services.Automation;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.Automation;

/// <summary>
/// Payload item for history.import; Name is left out of the JSON when null, which StartAsync uses
/// for blank titles.
/// </summary>
public sealed record SongHistoryImportEntry(
    string At,
    string Ralvavia,
    [property: System.Text.Json.Serialization.JsonIgnore(Condition =
        System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    string? Name = null);

public sealed record SongHistoryImportRequest(SongHistoryImportEntry[] Entries);

/// <summary>
/// Payload for history.record; each optional member is omitted from the JSON when null, so
/// SendRecordAsync passes null for empty values.
/// </summary>
public sealed record SongHistoryRecordRequest(
    string Id,
    string Name,
    [property: System.Text.Json.Serialization.JsonIgnore(Condition =
        System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    string? Ralvavia = null,

    [property: System.Text.Json.Serialization.JsonIgnore(Condition =
        System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    string? PlaylistId = null,

    [property: System.Text.Json.Serialization.JsonIgnore(Condition =
        System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    string? Playlist = null,

    [property: System.Text.Json.Serialization.JsonIgnore(Condition =
        System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    string? Arrangement = null);

public sealed class AutomationSongHistory(
    IAutomationClient automation,
    IReportRepository reports,
    IApplicationEventPublisher events,
    IAsyncExecutor executor,
    ICurrentTime clock,
    ILogger logger,
    IErrorReporter errors) : IApplicationEventHandler, IDisposable
{
    /// <summary>
    /// Maps a song ID to the UTC time its send started; entries 30 minutes or older are pruned
    /// whenever a new send is marked.
    /// </summary>
    private readonly Dictionary<Guid, DateTime> _lastRecorded = [];
    /// <summary>
    /// Holds IDs with a send in flight; the value stays null until another play of that ID arrives
    /// during the send, then holds the latest such play.
    /// </summary>
    private readonly Dictionary<Guid, PresentationPlayed?> _repeats = [];
    private readonly System.Threading.Lock _gate = new();
    private bool _started, _disposed;

    public async Task StartAsync()
    {
        lock (_gate)
        {
            // Registration happens under the lock, so a concurrent Dispose either sees _started
            // and removes the handler, or has already marked disposal and this throws.
            ObjectDisposedException.ThrowIf(_disposed, this);
            if (_started)
                return;

            _started = true;
            events.AddHandler(this);
        }

        // DateUsed is wrapped as a DateTimeOffset, so the zzz offset follows its Kind: +00:00 for
        // UTC, the local offset otherwise.
        var entries = reports.Reports.Select(report => new SongHistoryImportEntry(
                new DateTimeOffset(report.DateUsed)
                    .ToString("yyyy-MM-dd'T'HH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture),
                report.RALVAVIANumber,
                string.IsNullOrWhiteSpace(report.Title) ? null : Prefix(report.Title.Trim(), 300)))
            .ToArray();

        // With no reports nothing is sent, so an empty import never reaches the core.
        if (entries.Length == 0)
            return;

        var response =
            await automation.ExecuteAsync("history.import", new SongHistoryImportRequest(entries));
        // A failed import is only logged; the handler stays registered.
        ReportFailure(response, "import song usage history");
    }

    public void Handle(IApplicationEvent message)
    {
        if (message is PresentationPlayed played)
            _ = executor.ExecuteAsync(async () =>
            {
                try
                {
                    await RecordAsync(played);
                }
                catch (Exception exception)
                {
                    errors.Error(exception, "Could not record service history.");
                }
            });
    }

    public async Task RecordAsync(PresentationPlayed played)
    {
        // Read before the lock; this timestamp both marks the entry and identifies it later, so
        // the finally block only undoes this attempt's own mark.
        var now = clock.UtcNow;
        lock (_gate)
        {
            if (_disposed)
                return;

            // A send for this ID is in flight; keeping only the newest play means a burst of plays
            // leads to at most one follow-up send.
            if (_repeats.ContainsKey(played.Id))
            {
                // Preserve the latest occurrence.
                _repeats[played.Id] = played;
                return;
            }

            // Example: after a send at 10:00, a play at 10:20 is skipped here, while one at 10:30
            // passes because the gap is no longer under 30 minutes.
            if (_lastRecorded.TryGetValue(played.Id, out var recorded) &&
                now - recorded < TimeSpan.FromMinutes(30))
                return;

            foreach (var key in _lastRecorded.Where(pair => now - pair.Value >= TimeSpan.FromMinutes(30))
                .Select(pair => pair.Key).ToArray())
                _lastRecorded.Remove(key);

            // Marking before sending makes a concurrent play of the same ID take the in-flight
            // branch instead of sending twice.
            _lastRecorded[played.Id] = now;
            _repeats[played.Id] = null;
        }

        while (true)
        {
            var recorded = false;
            var answered = false;
            PresentationPlayed? repeat;
            try
            {
                recorded = await SendRecordAsync(played);
                answered = true;
            }
            finally
            {
                lock (_gate)
                {
                    // Clears the in-flight mark even when the send threw, so later plays of this
                    // ID are not held back.
                    _repeats.Remove(played.Id, out repeat);
                    // A failed send must not block the song for 30 minutes, so its mark is
                    // dropped, but only if it is still this attempt's mark.
                    if (!recorded && _lastRecorded.TryGetValue(played.Id, out var current) && current == now)
                        _lastRecorded.Remove(played.Id);
                    // A queued play is retried only when the core answered with a failure; after a
                    // success it falls inside the 30-minute window and is dropped, and after an
                    // exception it is dropped while the exception propagates.
                    if (!recorded && answered && !_disposed && repeat is not null)
                    {
                        // The retry gets a fresh timestamp, so its window starts when it is
                        // actually sent.
                        now = clock.UtcNow;
                        _lastRecorded[played.Id] = now;
                        _repeats[played.Id] = null;
                    }
                    else
                        repeat = null;
                }
            }

            if (repeat is null)
                return;

            // Loop again with the latest queued play, already marked in flight above.
            played = repeat;
        }
    }

    private async Task<bool> SendRecordAsync(PresentationPlayed played)
    {
        // Text is cut to whole text elements, 300 for names and 40 for Ralvavia; a playlist name
        // is sent only when a playlist ID exists, as empty text if the name is null.
        var request = new SongHistoryRecordRequest(played.Id.ToString(),
            Prefix(played.Name, 300),
            string.IsNullOrEmpty(played.Ralvavia) ? null : Prefix(played.Ralvavia, 40),
            played.PlaylistId?.ToString(),
            played.PlaylistId is null ? null : Prefix(played.Playlist ?? "", 300),
            string.IsNullOrEmpty(played.Arrangement) ? null : Prefix(played.Arrangement, 300));
        var response = await automation.ExecuteAsync("history.record", request);
        ReportFailure(response, "record service history");
        // Only Ok counts as recorded; the caller treats false as a failure, releasing the mark and
        // possibly retrying.
        return response.Ok;
    }

    private void ReportFailure(AutomationEnvelope response, string operation)
    {
        // A failure envelope without an error object is logged with a fixed message.
        if (!response.Ok)
            logger.Warning("Could not {0}: {1}", operation,
                response.Error?.Message ?? "Core returned an invalid response.");
    }

    private static string Prefix(string value, int limit)
    {
        // Gets the start index of each text element (a base character with its combining marks, or
        // a surrogate pair), so cutting never splits one.
        var elements = System.Globalization.StringInfo.ParseCombiningCharacters(value);
        if (elements.Length <= limit)
            return value;

        // elements[limit] is where element number limit+1 begins, so the slice keeps exactly limit
        // elements; e.g. e plus a combining accent followed by xy, with limit 2, has starts 0,2,3
        // and keeps the accented e and x.
        return value[..elements[limit]];
    }

    public void Dispose()
    {
        lock (_gate)
        {
            // Set under the lock, so new RecordAsync calls return early and in-flight ones stop
            // retrying.
            _disposed = true;
            if (_started)
                events.RemoveHandler(this);

            // After clearing, an in-flight send finds no mark or queued play when it completes, so
            // it ends without a retry.
            _lastRecorded.Clear();
            _repeats.Clear();
        }
    }
}

public sealed class AutomationTransitionLookup(IMainLayoutVM layout, IProPresenterResourceService resources)
{
    /// <summary>Resolves ordinary and user-saved transitions by name or stable ID in the main output group.</summary>
    public Pro.DO.Transitions.TransitionParameters? RequestedTransition(TransitionRequest args)
    {
        var clear = args.Clear;
        var identifier = AutomationArguments.OptionalText(args.Transition);
        // Exactly one of clear and transition must be given; giving both or neither throws.
        if (clear == (identifier != null))
            throw new AutomationException("invalid_arguments", "Give either transition or clear.");
        if (clear)
        {
            // A duration needs a transition, so clear plus duration is rejected; returning null
            // tells the caller to clear.
            if (args.Duration is not null)
                throw new AutomationException("invalid_arguments", "duration needs a transition.");
            return null;
        }

        // Built-in descriptions match by display name or ID, ignoring case, as favorites do below
        // by preset name or ID.
        var descriptions = layout.OutputController.AllTransitionDescriptions.Where(item =>
            string.Equals(item.DisplayName, identifier, StringComparison.OrdinalIgnoreCase)
            || string.Equals(item.ID.ToString(), identifier, StringComparison.OrdinalIgnoreCase)).ToArray();
        var favorites = resources.Transitions.FavoriteTransitions.Where(item =>
            string.Equals(item.Preset.Name, identifier, StringComparison.OrdinalIgnoreCase)
            || string.Equals(item.Preset.ID.ToString(), identifier, StringComparison.OrdinalIgnoreCase)).ToArray();
        // The match must be unique across both lists; e.g. a favorite named like a built-in
        // transition is a conflict, resolved by passing an ID.
        if (descriptions.Length + favorites.Length == 0)
            throw new AutomationException("not_found", $"No transition or favorite matches {identifier}.");
        if (descriptions.Length + favorites.Length > 1)
            throw new AutomationException("conflict",
                $"Multiple transitions match {identifier}; use a render or favorite ID.");

        // With one match in total, a favorite loads its saved parameters; otherwise fresh
        // parameters are built from the single description.
        var parameters = favorites.Length == 1
            ? favorites[0].LoadParameters()
            : new Pro.DO.Transitions.TransitionParameters(descriptions[0]);
        if (args.Duration is { } duration)
        {
            if (!parameters.SupportsDuration)
                throw new AutomationException("invalid_arguments", $"{parameters.Name} has no duration.");
            // Duration is given in seconds and replaces any saved duration; a transition without
            // duration support rejects it above.
            parameters.Duration = Pro.Common.Time.TimeSlice.FromSeconds(duration);
        }
        return parameters;
    }
}
