/*
 * Registers the calendar's automation operations: listing events with their upcoming occurrences,
 * switching the calendar on or off, creating, updating and deleting events (or one occurrence of a
 * repeating event), and triggering an event's action. Each mutating handler builds its result
 * first and returns it as a preview on a dry run. Otherwise it applies the change inside
 * _changes.Change, using the calendar undo stack, and records undo and redo closures through
 * GuardCalendarUndo. Those closures compare a JSON fingerprint of the whole calendar, so a step is
 * refused if anything else changed the calendar in between. CalendarDescription turns an Event
 * into the shape used both for replies and for that fingerprint.
 */
using System.Text.Json;
using Pro.CoreApplication.Automation;
using Google.Protobuf;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Actions.Playlist;
using ProPresenter.DO.Calendar;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// The handlers added in Register capture this instance, so every calendar operation shares one
/// undo stack and one remembered document id.
/// </summary>
public sealed class CalendarOperations(
    IActionFactoryService actions,
    ProPresenter.DO.Capture.ICaptureSettingsDocument capture,
    AutomationChanges changes,
    ProPresenter.DO.IProPresenterResourceService resources)
    : IAutomationOperations
{
    private readonly IActionFactoryService _actions = actions;
    private readonly ProPresenter.DO.Capture.ICaptureSettingsDocument _capture = capture;
    private readonly AutomationChanges _changes = changes;
    private readonly ProPresenter.DO.IProPresenterResourceService _resources = resources;
    /// <summary>
    /// Undo history for calendar operations only; CalendarUndo clears it whenever the calendar's
    /// document changes.
    /// </summary>
    private readonly Pro.Common.Components.Reversibility.UndoStack _calendarUndo = new();
    /// <summary>
    /// The calendar document id that the entries in _calendarUndo belong to.
    /// </summary>
    private Guid _calendarDocument;

    public void Register(AutomationOperationRegistry registry)
    {
        registry.Add<CalendarListRequest, CalendarListResult>("calendar.events.list",
            (args, _) =>
            {
                // When no start is given, occurrences are listed from the current local time.
                var from = AutomationArguments.OptionalText(args.From) is { } text
                    ? ParseCalendarDate(text)
                    : DateTime.Now;
                // A limit of zero or below gives an empty Upcoming list, because
                // CalendarOccurrences yields nothing and Take returns nothing.
                var limit = args.Limit ?? 20;
                // Snapshotting the events into an array means the Events and Upcoming lists are
                // built from the same set.
                var events = _resources.Calendar.Select(static group => group.Main).ToArray();
                // The time zone is reported as an IANA id when the local Windows id can be
                // converted; otherwise the local id is returned unchanged.
                return new(_resources.Calendar.IsActive, CalendarDate(DateTime.Now),
                    TimeZoneInfo.TryConvertWindowsIdToIanaId(TimeZoneInfo.Local.Id, out var iana) ? iana : TimeZoneInfo.Local.Id,
                    CalendarOccurrence(_resources.Calendar.CurrentEvents.FirstOrDefault()), CalendarOccurrence(_resources.Calendar.UpcomingEvents.FirstOrDefault()),
                    [.. events.Select(calendarEvent => CalendarDescription(calendarEvent))],
                    [.. events.SelectMany(calendarEvent => CalendarOccurrences(calendarEvent, from, limit)).OrderBy(static occurrence => occurrence.TriggerDate).Take(limit).Select(CalendarOccurrence)]);
            });
        // Occurrences here are merged across events before trimming: each event yields up to
        // limit, the union is sorted by trigger time, then cut to limit.
        registry.AddResult<CalendarActiveSetRequest>("calendar.active.set",
            (args, context) =>
            {
                // A missing value is rejected rather than read as false.
                if (args.Active is not { } active) throw new AutomationException("invalid_arguments", "active is required.");
                // The previous value is captured before any change so the preview, the result and
                // the undo closure all see the same starting state.
                var calendar = _resources.Calendar; var previous = calendar.IsActive;
                if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new CalendarActivePreview(active, previous))));
                // Setting the current value again records no undo entry and makes no change.
                if (active != previous) _changes.Change(CalendarUndo(), context, () =>
                {
                    calendar.IsActive = active;
                    GuardCalendarUndo(() => calendar.IsActive = previous, () => calendar.IsActive = active);
                });
                // The reply reads IsActive after the change and includes the next upcoming
                // occurrence.
                return AutomationResult.Success(AutomationPayload.Of(new CalendarActiveResult(calendar.IsActive, previous, CalendarOccurrence(calendar.UpcomingEvents.FirstOrDefault()))));
            });
        registry.AddResult<CalendarEventMutationRequest>("calendar.events.create",
            (args, context) =>
            {
                // Name and date are required here; ApplyCalendarArguments then applies
                // description, repeat and action on top.
                var calendarEvent = new Event
                {
                    Name = AutomationArguments.RequireText(args.Name, "name"),
                    StartDate = ParseCalendarDate(AutomationArguments.RequireText(args.Date, "date"))
                };
                ApplyCalendarArguments(calendarEvent, args);
                // The result is computed before the event is added, so a dry-run preview and a
                // real reply carry the same description and next ten occurrences.
                var result = CalendarResult(calendarEvent);
                if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));
                // The same group object is added, removed on undo and re-added on redo.
                var group = new EventCollection(calendarEvent);
                // A clone of the action is kept so each redo attaches a fresh copy of it before
                // the group is added again.
                var action = (Pro.DO.Triggering.IAction)calendarEvent.EventAction?.Clone();
                _changes.Change(CalendarUndo(), context, () =>
                {
                    _resources.Calendar.AddEvent(group);
                    GuardCalendarUndo(() => _resources.Calendar.RemoveEvent(group), () =>
                    {
                        calendarEvent.SetEventAction((Pro.DO.Triggering.IAction)action?.Clone());
                        _resources.Calendar.AddEvent(group);
                    });
                });
                return AutomationResult.Success(AutomationPayload.Of(result));
            });
        registry.AddResult<CalendarEventMutationRequest>("calendar.events.update",
            (args, context) =>
            {
                var calendarEvent = FindCalendarEvent(args.Id);
                // before is the undo snapshot; after receives the arguments, so the live event
                // stays untouched on a dry run or a failed argument.
                var before = calendarEvent.Clone(); var after = calendarEvent.Clone();
                ApplyCalendarArguments(after, args);
                // The live event's ID is passed so the description shows that ID rather than
                // whatever ID the clone carries.
                var result = CalendarResult(after, calendarEvent.ID);
                if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));
                // The two descriptions are compared as JSON; when nothing visible changes, no
                // change or undo entry is recorded.
                if (AutomationRawJson.FromValue(CalendarDescription(before, calendarEvent.ID)) != AutomationRawJson.FromValue(CalendarDescription(after, calendarEvent.ID)))
                    _changes.Change(CalendarUndo(), context, () =>
                    {
                        // Fields are copied onto the live event instead of swapping objects, so
                        // the group and references to the event stay valid.
                        RestoreCalendarEvent(calendarEvent, after);
                        GuardCalendarUndo(() => RestoreCalendarEvent(calendarEvent, before), () => RestoreCalendarEvent(calendarEvent, after));
                    });
                // The reply is built from the live event after the change has been applied.
                return AutomationResult.Success(AutomationPayload.Of(CalendarResult(calendarEvent)));
            });
        registry.AddResult<CalendarDeleteRequest>("calendar.events.delete",
            (args, context) =>
            {
                var calendarEvent = FindCalendarEvent(args.Id);
                // The event can be found while its group is gone, for example after a concurrent
                // removal; this case is reported as not_found.
                var group = _resources.Calendar.FindGroup(calendarEvent) ?? throw new AutomationException("not_found", "The calendar event was removed.");
                // With an occurrence, only that one run is skipped; without it, the whole event is
                // deleted.
                var occurrenceText = AutomationArguments.OptionalText(args.Occurrence);
                if (occurrenceText is not null)
                {
                    // Skipping a run applies only to repeating events.
                    if (calendarEvent.RecurrenceDays == EventDay.Unknown) throw new AutomationException("conflict", "This event runs once; delete the event instead.");
                    var date = ParseCalendarDate(occurrenceText);
                    var occurrence = CalendarOccurrences(calendarEvent, date, 1).FirstOrDefault();
                    // The requested time must match a real run to the minute: for a run at 09:00,
                    // asking for 09:00 finds it (09:00 is before 09:01), while asking for 08:59 is
                    // rejected because the first run found, 09:00, is not before 09:00.
                    if (occurrence is null || occurrence.TriggerDate >= date.AddMinutes(1)) throw new AutomationException("not_found", "This event does not run at the requested time.");
                    var result = new CalendarSkippedOccurrenceResult(AutomationArguments.Ref(calendarEvent.ID, calendarEvent.Name), CalendarDate(occurrence.TriggerDate));
                    if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));
                    _changes.Change(CalendarUndo(), context, () =>
                    {
                        // The exact trigger time is stored as excluded, since CalendarOccurrences
                        // compares excluded dates by exact value; RefreshOccurrences recalculates
                        // the group afterwards.
                        calendarEvent.RecurrenceExcludedDates.Add(occurrence.TriggerDate);
                        group.RefreshOccurrences();
                        GuardCalendarUndo(() =>
                        {
                            calendarEvent.RecurrenceExcludedDates.Remove(occurrence.TriggerDate);
                            group.RefreshOccurrences();
                        }, () =>
                        {
                            calendarEvent.RecurrenceExcludedDates.Add(occurrence.TriggerDate);
                            group.RefreshOccurrences();
                        });
                    });
                    return AutomationResult.Success(AutomationPayload.Of(result));
                }
                // The description is taken before removal so the reply can still show the deleted
                // event.
                var description = CalendarDescription(calendarEvent);
                if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new CalendarEventWrapper(description))));
                // The position is remembered so undo reinserts the group where it was, clamped to
                // the current count if the list has since shrunk.
                var index = _resources.Calendar.ToList().IndexOf(group);
                // As in create, a clone of the action is kept and reattached as a fresh copy when
                // undo restores the event.
                var action = (Pro.DO.Triggering.IAction)calendarEvent.EventAction?.Clone();
                _changes.Change(CalendarUndo(), context, () =>
                {
                    _resources.Calendar.RemoveEvent(group);
                    GuardCalendarUndo(() =>
                    {
                        calendarEvent.SetEventAction((Pro.DO.Triggering.IAction)action?.Clone());
                        _resources.Calendar.InsertEvent(group, Math.Min(index, _resources.Calendar.Count()));
                    }, () => _resources.Calendar.RemoveEvent(group));
                });
                return AutomationResult.Success(AutomationPayload.Of(new CalendarDeletedResult(description)));
            });
        registry.AddResult<CalendarEventIdRequest>("calendar.events.trigger",
            (args, context) =>
            {
                var calendarEvent = FindCalendarEvent(args.Id);
                // Events with no action, or whose action reports itself invalid, are refused
                // before anything runs.
                if (calendarEvent.EventAction is not { } action) throw new AutomationException("conflict", "This event has no action to run.");
                if (!action.IsValid) throw new AutomationException("conflict", "The event's action target is unavailable or cannot run right now.");
                var description = CalendarDescription(calendarEvent);
                if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new CalendarEventWrapper(description))));
                // Running an event records no undo entry; only the reply is produced.
                _resources.Calendar.ExecuteEvent(calendarEvent);
                return AutomationResult.Success(AutomationPayload.Of(new CalendarEventWrapper(description)));
            });
    }

    /// <summary>
    /// Returns the shared stack, discarding its history first if the calendar's DocumentId differs
    /// from the one last seen.
    /// </summary>
    private Pro.Common.Components.Reversibility.UndoStack CalendarUndo()
    {
        if (_calendarDocument != _resources.Calendar.DocumentId)
        {
            _calendarUndo.Clear(); _calendarDocument = _resources.Calendar.DocumentId;
        }
        return _calendarUndo;
    }

    /// <summary>
    /// Must be called inside a Change callback, right after the change has been applied, because
    /// the current fingerprint becomes the state undo expects. Undo and redo share expectedUndo and
    /// expectedRedo, and each one re-records what the other should find next, so repeated undo and
    /// redo cycles keep chaining. If the calendar differs from what was recorded, a conflict is
    /// thrown and nothing is reverted.
    /// </summary>
    private void GuardCalendarUndo(Action undo, Action redo)
    {
        var expectedUndo = CalendarFingerprint();
        AutomationRawJson expectedRedo = default;
        _calendarUndo.Commit(() =>
        {
            if (expectedUndo != CalendarFingerprint()) throw new AutomationException("conflict", "The calendar changed after this operation; its changes cannot be undone safely.");
            undo(); expectedRedo = CalendarFingerprint();
        }, () =>
        {
            if (expectedRedo != CalendarFingerprint()) throw new AutomationException("conflict", "The calendar changed after undo; this operation cannot be redone safely.");
            redo(); expectedUndo = CalendarFingerprint();
        });
    }

    /// <summary>
    /// The fingerprint includes the active flag, every event's description, and the full protobuf
    /// JSON of its action, so action details missing from the description still count as a change.
    /// </summary>
    private AutomationRawJson CalendarFingerprint() => AutomationRawJson.FromValue(new CalendarFingerprintState(_resources.Calendar.IsActive, [.. _resources.Calendar.Select(group => new CalendarEventFingerprint(CalendarDescription(group.Main), group.Main.EventAction is { } action ? AutomationRawJson.FromJson(JsonFormatter.Default.Format(action.Serialize())) : null))]));

    /// <summary>
    /// Requires an id and matches it against the calendar's events by both ID and Name.
    /// </summary>
    private Event FindCalendarEvent(string? id) => AutomationArguments.Find(AutomationArguments.RequireText(id, "id"), _resources.Calendar.Select(static group => group.Main), "calendar event", static item => item.ID, static item => item.Name, true);

    private void ApplyCalendarArguments(Event target, CalendarEventMutationRequest args)
    {
        // A blank name is ignored, while a description is applied as given, including an empty
        // one.
        if (AutomationArguments.OptionalText(args.Name) is { } name) target.Name = name;
        if (args.Description is { } description) target.Description = description;
        // Without a date, the event keeps its current start.
        var date = AutomationArguments.OptionalText(args.Date) is { } text ? ParseCalendarDate(text) : target.StartDate;
        // When repeat is sent, the old end date is removed before the start moves, the same order
        // RestoreCalendarEvent uses.
        if (args.Repeat.IsSpecified) target.EndDate = null;
        target.StartDate = date;
        // Repeat.IsSpecified separates an omitted repeat, which keeps the current recurrence, from
        // an explicit null, which makes the event run once.
        if (args.Repeat.IsSpecified)
        {
            var days = EventDay.Unknown; DateTime? until = null;
            if (args.Repeat.Value is { } repeat)
            {
                // Weekday names are parsed case-insensitively and combined with OR, so duplicates
                // are harmless; Unknown and values that are not defined are rejected.
                foreach (var day in repeat.Days ?? [])
                    if (!Enum.TryParse<EventDay>(day, true, out var parsed) || parsed == EventDay.Unknown || !Enum.IsDefined(parsed)) throw new AutomationException("invalid_arguments", "repeat.days contains an unknown weekday.");
                    else days |= parsed;
                // An empty days list is an error; clients must send null to run once.
                if (days == EventDay.Unknown) throw new AutomationException("invalid_arguments", "repeat requires at least one weekday; use null to run once.");
                if (AutomationArguments.OptionalText(repeat.Until) is { } untilText)
                {
                    until = ParseCalendarDate(untilText);
                    // A date-only until, 10 characters long, is stretched to the last tick of that
                    // day so runs on that day still count.
                    if (untilText.Length == 10) until = until.Value.Date.AddDays(1).AddTicks(-1);
                    if (until < date) throw new AutomationException("invalid_arguments", "repeat.until is before the event's date.");
                }
            }
            target.RecurrenceDays = days;
            // Because the recurrence is Unknown only when repeat is null, that path clears EndDate
            // and leaves a one-off event.
            target.EndDate = days != EventDay.Unknown ? until is { } value && value < target.StartDate ? target.StartDate : until : null;
        }
        // An omitted action or a JSON null leaves the current action in place; the type "none"
        // explicitly clears it, since CalendarAction returns null for it.
        if (args.Action is { } actionRaw && !actionRaw.IsEmpty && !actionRaw.IsNull) target.SetEventAction(CalendarAction(actionRaw));
    }

    private Pro.DO.Triggering.IAction? CalendarAction(AutomationRawJson raw)
    {
        CalendarActionRequest request;
        // A JSON null becomes an empty request, so it fails the type check below; malformed JSON
        // is reported with its JSON path.
        try { request = raw.Deserialize<CalendarActionRequest>() ?? new(); }
        catch (JsonException exception) { throw new AutomationException("invalid_arguments", "Invalid argument at " + (exception.Path ?? "$") + "."); }
        var type = AutomationArguments.RequireText(request.Type, "type");
        // Lists the extra keys each action type accepts; any other type is rejected here.
        string[] allowed = type switch
        {
            "none" => [],
            "playlist" => ["playlist_id", "item_id"],
            "macro" => ["macro_id"],
            "capture_start" => ["preset_id"],
            "capture_stop" => ["confirm"],
            _ => throw new AutomationException("invalid_arguments", "Unknown calendar action type.")
        };
        // Top-level keys are compared exactly and case-sensitively, so for example a playlist_id
        // sent with type macro is rejected.
        if (ObjectPropertyNames(raw.Utf8.Span).Any(key => key != "type" && !allowed.Contains(key))) throw new AutomationException("invalid_arguments", "Some action fields do not apply to " + type + ".");
        switch (type)
        {
            case "playlist":
                {
                    // The playlist is looked up across all library playlists, matching by ID or
                    // name.
                    var playlist = AutomationArguments.Find(AutomationArguments.RequireText(request.PlaylistId, "playlist_id"), ProPresenter.DO.Playlists.PlaylistHelper.GetPlaylists<ProPresenter.DO.Cues.ProPresenterCue>(_resources.LibraryPlaylists, static _ => true).OfType<ProPresenter.DO.Playlists.Playlist<ProPresenter.DO.Cues.ProPresenterCue>>(), "playlist", static item => item.ID, static item => item.Name, true);
                    var itemText = AutomationArguments.OptionalText(request.ItemId);
                    // An item is optional and is searched only inside the chosen playlist.
                    var selectedItem = itemText is null ? null : AutomationArguments.Find(itemText, playlist, "playlist item", static cue => cue.ID, static cue => cue.Name, true);
                    var action = (LibraryPlaylistAction)_actions.ConstructAction(ActionType.LibraryPlaylist);
                    action.SetIdentifier(playlist.ID, playlist.Name);
                    if (selectedItem is not null) action.SetPlaylistItem(selectedItem.ID, selectedItem.Name);
                    return action;
                }
            case "macro":
                {
                    var macro = AutomationArguments.Find(AutomationArguments.RequireText(request.MacroId, "macro_id"), _resources.MacroGroups.SelectMany(static group => group), "macro");
                    // The macro's group is found by containment; it came from these same groups,
                    // so one is present.
                    var source = _resources.MacroGroups.First(collection => collection.Contains(macro));
                    // The macro source is supplied as a delegate, so it is read from _resources
                    // when the action needs it.
                    var action = new MacroAction(() => _resources.MacroSource);
                    action.SetIdentifier(macro.ID, macro.Name, source.ID, source.Name);
                    return action;
                }
            case "capture_start":
            case "capture_stop":
                {
                    var action = (CaptureAction)_actions.ConstructAction(ActionType.Capture);
                    action.CaptureType = type == "capture_start" ? CaptureType.Start : CaptureType.Stop;
                    // A preset is optional and is looked up among the capture settings' presets.
                    if (AutomationArguments.OptionalText(request.PresetId) is { } presetId)
                    {
                        var preset = AutomationArguments.Find(presetId, _capture.Presets, "capture preset", static item => item.ID, static item => item.Name, true);
                        action.SetIdentifier(preset.ID, preset.Name);
                    }
                    // Confirm applies only to stop actions and defaults to false.
                    if (action.Capture is CaptureStop stop) stop.ShowAlertBeforeStopping = request.Confirm ?? false;
                    return action;
                }
            default:
                // Reached only for "none"; the null return clears the event's action.
                return null;
        }
    }

    /// <summary>
    /// Collects only the top-level property names of a JSON object; nested values are skipped
    /// whole, and input that is not an object gives an empty list.
    /// </summary>
    private static List<string> ObjectPropertyNames(ReadOnlySpan<byte> utf8)
    {
        List<string> result = [];
        var reader = new Utf8JsonReader(utf8);
        if (!reader.Read() || reader.TokenType != JsonTokenType.StartObject) return result;
        while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
        {
            result.Add(reader.GetString() ?? string.Empty);
            // After a property name, Read moves onto its value; Skip then jumps past a nested
            // object or array, and the next Read lands on the next name or on EndObject, which
            // ends the loop.
            if (!reader.Read()) break;
            reader.Skip();
        }
        return result;
    }

    /// <summary>
    /// Copies a snapshot onto an existing event while keeping the event object itself.
    /// </summary>
    private void RestoreCalendarEvent(Event target, Event snapshot)
    {
        target.Name = snapshot.Name; target.Description = snapshot.Description;
        // End date and recurrence are cleared before the start changes, and the snapshot's values
        // are set only after the start is in place.
        target.EndDate = null; target.RecurrenceDays = EventDay.Unknown; target.StartDate = snapshot.StartDate;
        target.RecurrenceDays = snapshot.RecurrenceDays; target.EndDate = snapshot.EndDate;
        // The snapshot's action is cloned so the snapshot keeps its own instance for later undo or
        // redo.
        target.SetEventAction((Pro.DO.Triggering.IAction)snapshot.EventAction?.Clone());
        // Excluded dates are replaced in full rather than merged.
        target.RecurrenceExcludedDates.Clear();
        foreach (var date in snapshot.RecurrenceExcludedDates) target.RecurrenceExcludedDates.Add(date);
        // The group is refreshed if the event still has one.
        _resources.Calendar.FindGroup(target)?.RefreshOccurrences();
    }

    /// <summary>
    /// Accepts yyyy-MM-dd, optionally followed by a time to the minute, with optional seconds and
    /// fraction and an optional Z or ±hh:mm offset. Values without an offset are read as local
    /// time; values with one are converted to local clock time. A date-only value means local
    /// midnight.
    /// </summary>
    public static DateTime ParseCalendarDate(string value)
    {
        if (!System.Text.RegularExpressions.Regex.IsMatch(value, "^\\d{4}-\\d{2}-\\d{2}(T\\d{2}:\\d{2}(:\\d{2}(\\.\\d+)?)?(Z|[+-]\\d{2}:\\d{2})?)?$")
            || !DateTimeOffset.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out var offset))
            throw new AutomationException("invalid_arguments", "Use an ISO 8601 calendar date; times without an offset use the local time zone.");
        return offset.LocalDateTime;
    }

    /// <summary>
    /// Formats to whole seconds with the offset that DateTimeOffset derives from the value's Kind;
    /// local and unspecified values get the local offset.
    /// </summary>
    public static string CalendarDate(DateTime value) => new DateTimeOffset(value).ToString("yyyy-MM-ddTHH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>
    /// Computes occurrences lazily from the event's own fields, starting at or after from and
    /// stopping at limit runs or at the end date.
    /// </summary>
    public static IEnumerable<EventOccurrence> CalendarOccurrences(Event calendarEvent, DateTime from, int limit)
    {
        if (limit <= 0) yield break;
        // A one-off event yields its start only if it is not before from.
        if (calendarEvent.RecurrenceDays == EventDay.Unknown) { if (calendarEvent.StartDate >= from) yield return new(calendarEvent, calendarEvent.StartDate); yield break; }
        // The first candidate is from's date at the event's time of day, or the start itself if
        // from is earlier. For a series at 09:00 with from today at 10:00, the candidate is today
        // at 09:00, which is before from, so the next line moves it to tomorrow at 09:00.
        var date = from > calendarEvent.StartDate ? from.Date + calendarEvent.StartDate.TimeOfDay : calendarEvent.StartDate;
        if (date < from) date = date.AddDays(1);
        var weekdays = calendarEvent.GetRecurrenceDays();
        while (calendarEvent.EndDate is not { } end || date <= end)
        {
            // Stops before AddDays would run past DateTime.MaxValue.
            if (date.Date >= DateTime.MaxValue.Date) yield break;
            // Days whose weekday is not in the recurrence set, or whose exact time is excluded,
            // are passed over without counting toward the limit.
            if (weekdays.Contains(date.DayOfWeek) && !calendarEvent.RecurrenceExcludedDates.Contains(date)) { yield return new(calendarEvent, date); if (--limit == 0) yield break; }
            date = date.AddDays(1);
        }
    }

    internal sealed record CalendarListRequest(string? From = null, int? Limit = null);
    internal sealed record CalendarActiveSetRequest(bool? Active = null);
    internal sealed record CalendarRepeatRequest(string[]? Days = null, string? Until = null);
    internal sealed record CalendarActionRequest(string? Type = null, string? PlaylistId = null, string? ItemId = null, string? MacroId = null, string? PresetId = null, bool? Confirm = null);
    /// <summary>
    /// Repeat is an OptionalField so an omitted repeat and a null one mean different things; Action
    /// stays raw JSON so its key names can be checked.
    /// </summary>
    internal sealed record CalendarEventMutationRequest(string? Id = null, string? Name = null, string? Description = null, string? Date = null, OptionalField<CalendarRepeatRequest> Repeat = default, AutomationRawJson? Action = null);
    internal sealed record CalendarDeleteRequest(string? Id = null, string? Occurrence = null);
    internal sealed record CalendarEventIdRequest(string? Id = null);
    internal sealed record CalendarOccurrenceDescription(AutomationReference Event, string Date);
    internal sealed record CalendarRepeatDescription(string[] Days, string? Until, string[] Skipped);
    /// <summary>
    /// Each action type writes only its own fields. Item and Preset are omitted when default, but
    /// Present(null) is not default, which lets playlist and capture_start actions report that no
    /// item or preset is set.
    /// </summary>
    internal sealed record CalendarActionDescription(string Type, [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Playlist = null, [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)] OptionalField<AutomationReference?> Item = default, [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Macro = null, [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)] bool? Missing = null, [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)] OptionalField<AutomationReference?> Preset = default, [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)] bool? Confirm = null);
    internal sealed record CalendarEventDescription(string Id, string Name, string Description, string Date, CalendarRepeatDescription? Repeat, CalendarActionDescription? Action);
    internal sealed record CalendarListResult(bool Active, string Now, string TimeZone, CalendarOccurrenceDescription? Current, CalendarOccurrenceDescription? Next, CalendarEventDescription[] Events, CalendarOccurrenceDescription[] Upcoming);
    internal sealed record CalendarActivePreview(bool Active, bool Previous);
    internal sealed record CalendarActiveResult(bool Active, bool Previous, CalendarOccurrenceDescription? Next);
    internal sealed record CalendarEventResult(CalendarEventDescription Event, string[] Occurrences);
    internal sealed record CalendarSkippedOccurrenceResult(AutomationReference Event, string Skipped);
    internal sealed record CalendarEventWrapper(CalendarEventDescription Event);
    internal sealed record CalendarDeletedResult(CalendarEventDescription Deleted);
    /// <summary>
    /// One entry in the undo fingerprint: the event's description plus its serialized action.
    /// </summary>
    internal sealed record CalendarEventFingerprint(CalendarEventDescription Event, AutomationRawJson? Action);
    internal sealed record CalendarFingerprintState(bool Active, CalendarEventFingerprint[] Events);

    /// <summary>
    /// A missing occurrence maps to null in replies.
    /// </summary>
    private static CalendarOccurrenceDescription? CalendarOccurrence(EventOccurrence? occurrence) => occurrence is null ? null : new(AutomationArguments.Ref(occurrence.Series.ID, occurrence.Series.Name), CalendarDate(occurrence.TriggerDate));

    /// <summary>
    /// The id override lets update describe a clone under the live event's ID; the occurrences
    /// listed are the next ten from now.
    /// </summary>
    private CalendarEventResult CalendarResult(Event calendarEvent, Guid? id = null) => new(CalendarDescription(calendarEvent, id), [.. CalendarOccurrences(calendarEvent, DateTime.Now, 10).Select(occurrence => CalendarDate(occurrence.TriggerDate))]);

    private CalendarEventDescription CalendarDescription(Event calendarEvent, Guid? id = null)
    {
        var eventId = (id ?? calendarEvent.ID).ToString();
        string name = calendarEvent.Name, description = calendarEvent.Description, date = CalendarDate(calendarEvent.StartDate);
        // Repeat is null for one-off events; weekdays are written in lowercase, and skipped dates
        // are sorted before formatting.
        CalendarRepeatDescription? repeat = calendarEvent.RecurrenceDays == EventDay.Unknown ? null : new([.. calendarEvent.GetRecurrenceDays().Select(static day => day.ToString().ToLowerInvariant())], calendarEvent.EndDate is { } end ? CalendarDate(end) : null, [.. calendarEvent.RecurrenceExcludedDates.Order().Select(CalendarDate)]);
        switch (calendarEvent.EventAction)
        {
            case LibraryPlaylistAction playlist:
                {
                    const string Type = "playlist";
                    var Playlist = AutomationArguments.Ref(playlist.PlaylistID, playlist.PlaylistName);
                    // For playlist actions, Item is present and is null when no item ID is set.
                    var Item = OptionalField<AutomationReference?>.Present(playlist.PlaylistItemID == Guid.Empty ? null : AutomationArguments.Ref(playlist.PlaylistItemID, playlist.PlaylistItemName));
                    // Missing mirrors the action's IsValid.
                    var Missing = !playlist.IsValid;
                    AutomationReference? Macro = null; OptionalField<AutomationReference?> Preset = default; bool? Confirm = null;
                    return new(eventId, name, description, date, repeat, new(Type, Playlist, Item, Macro, Missing, Preset, Confirm));
                }
            case MacroAction macro:
                {
                    const string Type = "macro";
                    AutomationReference? Playlist = null, Macro = AutomationArguments.Ref(macro.MacroID, macro.MacroName);
                    OptionalField<AutomationReference?> Item = default, Preset = default; bool? Missing = !macro.IsValid, Confirm = null;
                    return new(eventId, name, description, date, repeat, new(Type, Playlist, Item, Macro, Missing, Preset, Confirm));
                }
            // Capture actions are told apart by the type of their Capture value.
            case CaptureAction { Capture: CaptureStart start }:
                {
                    const string Type = "capture_start";
                    AutomationReference? Playlist = null, Macro = null; OptionalField<AutomationReference?> Item = default, Preset = OptionalField<AutomationReference?>.Present(start.PresetIdentifier.ID == Guid.Empty ? null : AutomationArguments.Ref(start.PresetIdentifier.ID, start.PresetIdentifier.Name));
                    bool? Missing = null, Confirm = null;
                    return new(eventId, name, description, date, repeat, new(Type, Playlist, Item, Macro, Missing, Preset, Confirm));
                }
            case CaptureAction { Capture: CaptureStop stop }:
                {
                    const string Type = "capture_stop";
                    AutomationReference? Playlist = null, Macro = null; OptionalField<AutomationReference?> Item = default, Preset = default;
                    bool? Missing = null, Confirm = stop.ShowAlertBeforeStopping;
                    return new(eventId, name, description, date, repeat, new(Type, Playlist, Item, Macro, Missing, Preset, Confirm));
                }
            // Covers events with no action and any action type not matched above; all are reported
            // as "none".
            default:
                {
                    const string Type = "none";
                    AutomationReference? Playlist = null, Macro = null; OptionalField<AutomationReference?> Item = default, Preset = default;
                    bool? Missing = null, Confirm = null;
                    return new(eventId, name, description, date, repeat, new(Type, Playlist, Item, Macro, Missing, Preset, Confirm));
                }
        }
    }
}
