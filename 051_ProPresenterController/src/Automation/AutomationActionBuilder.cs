/*
 * Turns a NativeActionSpec, a string type plus optional fields, into a configured ProPresenter
 * IAction. BuildNativeTypedAction dispatches on the type and resolves each target from the
 * injected resource, output and lookup services. It resolves and validates the arguments before
 * any action exists. Most actions come from the action factory through ConfigureNativeAction,
 * which checks the concrete type, applies settings with undo recording suppressed, and disposes
 * the action if setup throws. Small JSON fragments for timer settings and MIDI values are read
 * with Utf8JsonReader, and ActionDescription turns an existing action back into a protobuf JSON
 * summary.
 */
using System.Text.Json;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.CoreApplication.Automation;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.Devices;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Props;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Timer;
using ProPresenter.DO;

namespace ProPresenter.Controller.Automation;

// --- Native Actions ---
public sealed class AutomationActionBuilder(
    IActionFactoryService actions,
    IApp app,
    ICaptureSettingsDocument capture,
    AutomationResourceLookup lookup,
    IMediaFactory mediaFactory,
    ProPresenter.DO.OutputConfiguration.IOutputConfiguration outputConfiguration,
    IOutputRepository outputs,
    IProPresenterResourceService resources,
    Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions)
{
    /// <summary>
    /// The primary-constructor parameters are kept in readonly fields, so every build method uses
    /// the same injected services.
    /// </summary>
    private readonly IActionFactoryService _actions = actions;
    private readonly IApp _app = app;
    private readonly ICaptureSettingsDocument _capture = capture;
    private readonly AutomationResourceLookup _lookup = lookup;
    private readonly IMediaFactory _mediaFactory = mediaFactory;
    private readonly ProPresenter.DO.OutputConfiguration.IOutputConfiguration _outputConfiguration = outputConfiguration;
    private readonly IOutputRepository _outputs = outputs;
    private readonly IProPresenterResourceService _resources = resources;
    private readonly Pro.DO.Transitions.ITransitionDescriptionCollection _transitionDescriptions = transitionDescriptions;

    public IAction BuildNativeTypedAction(NativeActionSpec spec)
    {
        // Type is required, and the switch below compares it exactly, so only lowercase spellings
        // such as "clear_group" match.
        var type = AutomationArguments.RequireText(spec.Type, "type");
        switch (type)
        {
            case "clear":
                // An omitted layer defaults to "all". ClearAction is constructed directly instead
                // of through the action factory.
                return new ClearAction(NativeClearLayer(AutomationArguments.OptionalText(spec.Layer) ?? "all"));
            case "clear_group":
            {
                // The target is resolved before ConfigureNativeAction runs, so an unknown clear
                // group throws before any action has been constructed.
                var group = NativeActionTarget(spec, _resources.ClearGroups, "clear group");
                return ConfigureNativeAction(ActionType.ClearGroup, (ClearGroupAction action) =>
                {
                    action.SetIdentifier(group.ID, group.Name);
                });
            }
            case "audience_look":
            {
                var look = NativeActionTarget(spec, _outputConfiguration.AudienceLooks, "look");
                return ConfigureNativeAction(ActionType.AudienceLook, (AudienceLookAction action) =>
                {
                    action.SetIdentifier(look.ID, look.Name);
                });
            }
            case "message":
            {
                var message = NativeActionTarget(spec, _resources.Messages, "message");
                return ConfigureNativeAction(ActionType.Message, (MessageAction action) =>
                {
                    action.SetMessage(message);
                });
            }
            case "macro":
            {
                // Macros are flattened from all macro groups and found by the required target
                // alone. Unlike NativeActionTarget, spec.Name is never used as a fallback here.
                var macro = AutomationArguments.Find(AutomationArguments.RequireText(spec.Target, "target"), _resources.MacroGroups.SelectMany(collection => collection), "macro");
                return ConfigureNativeAction(ActionType.Macro, (MacroAction action) =>
                {
                    action.SetIdentifier(macro.ID, macro.Name, macro.ParentCollectionID, macro.ParentCollectionName);
                });
            }
            case "prop":
            {
                var prop = NativeActionTarget(spec, _resources.PropGroupCollection.SelectMany(collection => collection), "prop");
                // Clear is chosen only when spec.Clear is exactly true; null and false both give
                // Trigger.
                var trigger = spec.Clear == true ? PropTriggerType.Clear : PropTriggerType.Trigger;
                return ConfigureNativeAction(ActionType.Prop, (PropAction action) =>
                {
                    // The identifier is set with PropTrigger.Trigger first, and ChangeTriggerType
                    // then applies the trigger chosen above.
                    action.SetIdentifier(prop.ID, prop.Name, prop.ParentCollectionID, prop.ParentCollectionName, PropTrigger.Trigger);
                    action.ChangeTriggerType(trigger);
                });
            }
            case "timer":
                // Timer actions are built by the static helper, which constructs TimerAction
                // itself rather than using the action factory.
                return BuildNativeTimerAction(spec, NativeActionTarget(spec, _resources.Timers, "timer"), _resources.Timers);
            case "stage_layout":
                return BuildNativeStageAction(spec);
            case "slide_destination":
            {
                // Only the two listed strings are accepted: "stage" maps to StageOnly and
                // "stage_and_audience" maps to All.
                var destination = AutomationArguments.RequireText(spec.Destination, "destination") switch
                {
                    "stage" => SlideDestinationType.StageOnly,
                    "stage_and_audience" => SlideDestinationType.All,
                    _ => throw new AutomationException("invalid_arguments", "destination must be stage or stage_and_audience.")
                };
                return ConfigureNativeAction(ActionType.SlideDestination, (SlideDestinationAction action) =>
                {
                    action.SetSlideDestination(destination);
                });
            }
            case "communication":
                return BuildNativeCommunicationAction(spec);
            case "audio_input":
                return BuildNativeAudioInputAction(spec);
            case "capture":
                return BuildNativeCaptureAction(spec);
            case "media_bin_playlist":
            case "audio_bin_playlist":
                // Both playlist kinds share one local function; the bool picks the audio bin over
                // the media bin and AudioPlaylist over VisualPlaylist.
                return UseBinPlaylist(type == "audio_bin_playlist");
            case "video_input":
            {
                // The live-video input is resolved by the lookup service and placed on fresh live
                // video media. The MediaAction is built directly, outside ConfigureNativeAction.
                var input = _lookup.NativeVideoInput(AutomationArguments.RequireText(spec.Target, "target"));
                var media = _mediaFactory.CreateLiveVideoMedia();
                media.LiveVideo.Input = input;
                return new MediaAction(media, _app, _transitionDescriptions);
            }
            default:
                throw new AutomationException("invalid_arguments", "Choose clear, clear_group, audience_look, timer, message, prop, macro, stage_layout, media, communication, slide_destination, audio_input, capture, media_bin_playlist, audio_bin_playlist, or video_input; use proto for other actions.");
        }

        // This local function captures spec from the enclosing method.
        IAction UseBinPlaylist(bool audio)
        {
            var playlist = _lookup.BinPlaylist(spec.Target, audio, "target");
            // A Group playlist is a folder, so it is refused with a conflict error.
            if (playlist.Type == ProPresenter.DO.Playlists.PlaylistType.Group)
            {
                throw new AutomationException("conflict", "Choose a playlist inside the folder.");
            }
            // Retrigger is on only when AlwaysRetrigger is exactly true.
            var retrigger = spec.AlwaysRetrigger == true;
            return ConfigureNativeAction(audio ? ActionType.AudioPlaylist : ActionType.VisualPlaylist, (PlaylistAction action) =>
            {
                action.SetIdentifier(playlist.ID, playlist.Name);
                action.AlwaysRetrigger = retrigger;
            });
        }
    }

    /// <summary>
    /// Asks the factory for an action of the given ActionType and casts it to T. The configure
    /// callback runs only on a correctly typed action. If the cast fails or the callback throws,
    /// the constructed action is disposed when it implements IDisposable, and the exception is
    /// rethrown. The caller owns the returned action.
    /// </summary>
    public T ConfigureNativeAction<T>(ActionType type, Action<T> configure)
        where T : class, IAction
    {
        var action = _actions.ConstructAction(type);
        try
        {
            if (action is not T typed)
            {
                throw new AutomationException("unavailable", $"ProPresenter cannot create a {type} action.");
            }
            // When there is no undo stack, the ?. operator yields null and the using does nothing.
            // Otherwise the ignore context covers only the configure call, and it is disposed when
            // the try block is left.
            using var _ = action.UndoStack?.StartIgnoreContext();
            configure(typed);
            return typed;
        }
        catch
        {
            (action as IDisposable)?.Dispose();
            throw;
        }
    }

    /// <summary>
    /// Materializes the candidates once, then picks a selector. The target always wins. The name is
    /// used only when the target is absent and some item's Name equals it exactly. Example: target
    /// null, name "Welcome", and an item named "Welcome" gives the selector "Welcome" for Find. A
    /// name that differs in case matches nothing and leads to the missing-target error.
    /// </summary>
    public static T NativeActionTarget<T>(
        NativeActionSpec spec,
        IEnumerable<T> values,
        string kind)
        where T : IIdentifiable
    {
        var list = values.ToArray();
        string? selector = AutomationArguments.OptionalText(spec.Target);
        var name = AutomationArguments.OptionalText(spec.Name);
        if (selector is null && name is not null && list.Any(item => item.Name == name))
        {
            selector = name;
        }
        return selector is null
            ? throw new AutomationException("invalid_arguments", $"Give the {kind}'s ID, name, or index as action.target.")
            : AutomationArguments.Find(selector, list, kind);
    }

    /// <summary>
    /// Maps the public layer names to ClearType. Note that "logo" maps to ToLogo and
    /// "announcements" maps to Announcement.
    /// </summary>
    public static ClearType NativeClearLayer(string layer) => layer switch
    {
        "all" => ClearType.All,
        "announcements" => ClearType.Announcement,
        "audio" => ClearType.Audio,
        "audio_effects" => ClearType.AudioEffects,
        "background" => ClearType.Background,
        "live_video" => ClearType.LiveVideo,
        "logo" => ClearType.ToLogo,
        "messages" => ClearType.Messages,
        "props" => ClearType.Props,
        "slide" => ClearType.Slide,
        _ => throw new AutomationException("invalid_arguments", "layer must be all, announcements, audio, audio_effects, background, live_video, logo, messages, props, or slide.")
    };

    /// <summary>
    /// The operation defaults to reset_and_start and seconds defaults to 0. Increment with 0
    /// seconds is refused, and non-finite seconds are refused by FiniteNumber. The action is
    /// disposed if any property assignment throws.
    /// </summary>
    public static TimerAction BuildNativeTimerAction(
        NativeActionSpec spec,
        TimerData timer,
        ITimerCollection timers)
    {
        var operation = TimerOperation(AutomationArguments.OptionalText(spec.Operation) ?? "reset_and_start");
        var seconds = FiniteNumber(spec.Seconds, "seconds") ?? 0;
        if (operation == TimerActionType.Increment && seconds == 0)
        {
            throw new AutomationException("invalid_arguments", "An increment needs nonzero seconds, positive or negative.");
        }
        var configuration = NativeTimerConfiguration(spec, timer.Source);
        var action = new TimerAction(timers, timer.ID);
        try
        {
            action.Configuration = configuration;
            action.SetConfiguration = false;
            // Reset variants are stored as a plain Start or Stop with SetConfiguration true.
            // Example: "stop_and_reset" gives ResetAndStop, which is stored as Stop with
            // SetConfiguration set. All other operations keep SetConfiguration false.
            action.TimerActionType = operation switch { TimerActionType.ResetAndStart => TimerActionType.Start, TimerActionType.ResetAndStop => TimerActionType.Stop, _ => operation };
            action.SetConfiguration = operation is TimerActionType.ResetAndStart or TimerActionType.ResetAndStop;
            // IncrementAmount is assigned for every operation, so non-increment actions carry the
            // given seconds, or 0 when none were given.
            action.IncrementAmount = seconds;
            return action;
        }
        catch
        {
            (action as IDisposable)?.Dispose();
            throw;
        }
    }

    public static TimerBase NativeTimerConfiguration(NativeActionSpec spec, TimerBase current)
    {
        // Counts how many timer shapes were specified; giving two or more is an error, while
        // giving none keeps the current shape.
        if ((spec.Countdown.IsSpecified ? 1 : 0) + (spec.CountDownToTime.IsSpecified ? 1 : 0) + (spec.Elapsed.IsSpecified ? 1 : 0) > 1)
        {
            throw new AutomationException("invalid_arguments", "Give only one of countdown, count_down_to_time, or elapsed.");
        }
        // Starts from current.Clone(), so when no shape is given the result follows the timer's
        // existing configuration and only the overrun flag may change.
        TimerBase configuration = current.Clone();
        if (spec.Countdown.IsSpecified)
        {
            var settings = RequireTimerSettings(spec.Countdown.Value, "countdown");
            var duration = ReadObjectNumber(settings, "duration");
            // A duration of zero is allowed and there is no upper limit. A missing, null or
            // negative duration is refused.
            if (duration is null || duration < 0) throw new AutomationException("invalid_arguments", "countdown needs a duration in seconds, zero or more.");
            configuration = new CountdownTimer(TimeSlice.FromSeconds(duration.Value));
        }
        else if (spec.CountDownToTime.IsSpecified)
        {
            var settings = RequireTimerSettings(spec.CountDownToTime.Value, "count_down_to_time");
            var endTime = ReadObjectNumber(settings, "time_of_day");
            // Seconds after midnight, inclusive at both ends. Example: 13:30 is 48600.
            if (endTime is null || endTime is < 0 or > 86400)
            {
                throw new AutomationException("invalid_arguments", "time_of_day must be seconds after midnight, from 0 through 86400.");
            }
            // An omitted or null period is treated as 24-hour.
            var period = ReadObjectOptionalString(settings, "period") ?? "is_24_hour";
            var format = period switch { "am" => TimeFormat.AM, "pm" => TimeFormat.PM, "is_24_hour" => TimeFormat.TwentyFour, _ => throw new AutomationException("invalid_arguments", "period must be am, pm, or is_24_hour.") };
            configuration = new CountdownToTime { TimeFormat = format, EndTime = TimeSlice.FromSeconds(endTime.Value) };
        }
        else if (spec.Elapsed.IsSpecified)
        {
            var settings = RequireTimerSettings(spec.Elapsed.Value, "elapsed");
            // A missing or null start_time or end_time becomes zero seconds, and a missing
            // has_end_time is false.
            configuration = new ElapsedTime()
            {
                StartTime = TimeSlice.FromSeconds(ReadObjectNumber(settings, "start_time") ?? 0),
                EndTime = TimeSlice.FromSeconds(ReadObjectNumber(settings, "end_time") ?? 0),
                HasEndTime = ReadObjectBoolean(settings, "has_end_time", false)
            };
        }
        // A null AllowsOverrun keeps the existing timer's flag, and it is applied to a newly built
        // shape as well.
        configuration.IsOverRunAllowed = spec.AllowsOverrun ?? current.IsOverRunAllowed;
        return configuration;
    }

    public StageAction BuildNativeStageAction(NativeActionSpec spec)
    {
        // Both the layout and the screen names are validated before the action is constructed.
        var layout = NativeActionTarget(spec, _resources.StagePresentation.Layouts, "stage layout");
        var names = NativeActionStrings(spec.Screens, "screens");
        return ConfigureNativeAction(ActionType.StageLayout, (StageAction action) =>
        {
            // The screen assignments come from the newly constructed action. If there are none,
            // the build fails with a conflict.
            var assignments = action.ScreenAssignments.ToArray();
            if (assignments.Length == 0) throw new AutomationException("conflict", "Add a stage screen in Screens > Configure Screens before adding a stage layout action.");
            // With no screens listed, every assignment gets the layout. Otherwise all names are
            // resolved by ToArray first, so an unknown screen throws before any assignment is
            // changed.
            foreach (var assignment in names.Length == 0 ? assignments : names.Select(name => AutomationArguments.Find(name, assignments, "stage screen", item => item.Screen.ID, item => item.Screen.Name, true)).ToArray())
            {
                // Each assignment gets its own Identifier instance.
                assignment.Layout = new Identifier(layout.ID, layout.Name);
            }
        });
    }

    public CommunicationAction BuildNativeCommunicationAction(NativeActionSpec spec)
    {
        // The device is required. The command is compared case-insensitively and defaults to Note
        // On; any other command fails with not_found.
        var device = _lookup.CommunicationDevice(AutomationArguments.RequireText(spec.Target, "target"));
        var command = (AutomationArguments.OptionalText(spec.Command) ?? "Note On").ToLowerInvariant() switch
        {
            "note on" => MIDICommand.NoteOn,
            "note off" => MIDICommand.NoteOff,
            _ => throw new AutomationException("not_found", "This device has Note On and Note Off commands.")
        };
        var (channel, note, intensity) = ParseNativeMidiValues(spec.Values);
        return ConfigureNativeAction(ActionType.Communication, (CommunicationAction action) =>
        {
            action.DeviceID = device.ID;
            action.Command = command;
            action.Channel = channel;
            action.Note = note;
            action.Intensity = intensity;
        });
    }

    /// <summary>
    /// The defaults are channel 1, note 0 and intensity 0. A null, empty or JSON-null value returns
    /// these untouched. Keys are case-insensitive, and a repeated key keeps its last value.
    /// </summary>
    public static (int Channel, int Note, int Intensity) ParseNativeMidiValues(AutomationRawJson? raw)
    {
        var channel = 1;
        var note = 0;
        var intensity = 0;
        // AutomationRawJson is a nullable struct here, so this one pattern rejects a missing value
        // and an empty or null payload together.
        if (raw is not { IsEmpty: false, IsNull: false })
        {
            return (channel, note, intensity);
        }

        var reader = new Utf8JsonReader(raw.Value.Utf8.Span);
        if (!reader.Read() || reader.TokenType != JsonTokenType.StartObject)
        {
            throw new AutomationException("invalid_arguments", "values must be an object of MIDI parameter values.");
        }
        // The loop ends at the first token that is not a property name, which is normally the
        // object's closing brace.
        while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
        {
            var parameter = reader.GetString() ?? string.Empty;
            if (!reader.Read())
            {
                break;
            }
            string? valueText;
            if (reader.TokenType == JsonTokenType.String)
            {
                valueText = reader.GetString();
            }
            else if (reader.TokenType == JsonTokenType.Null)
            {
                valueText = null;
            }
            else if (reader.TokenType == JsonTokenType.Number
                     && reader.TryGetDouble(out var number)
                     && double.IsFinite(number))
            {
                // Numbers are turned into invariant text so that they pass through the same
                // integer check as strings. Example: 60 becomes "60" and is accepted, while 60.5
                // becomes "60.5" and is refused.
                valueText = number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                throw new AutomationException("invalid_arguments", parameter + " must be a finite number.");
            }
            // NumberStyles.None rejects signs and whitespace, and the round-trip comparison
            // rejects padded forms. Example: "007" parses to 7, but "7" differs from "007", so it
            // fails. A JSON null also fails here.
            if (!int.TryParse(
                    valueText,
                    System.Globalization.NumberStyles.None,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out var parsedValue)
                || valueText != parsedValue.ToString(System.Globalization.CultureInfo.InvariantCulture))
            {
                throw new AutomationException("invalid_arguments", parameter + " must be an integer or integer text.");
            }
            // A value outside its range falls to the default branch along with unknown keys.
            // Example: Channel 0 or Note 128 gives the MIDI parameter error.
            switch (parameter.ToLowerInvariant())
            {
                case "channel" when parsedValue is >= 1 and <= 16:
                    channel = parsedValue;
                    break;
                case "note" when parsedValue is >= 0 and <= 127:
                    note = parsedValue;
                    break;
                case "intensity" when parsedValue is >= 0 and <= 127:
                    intensity = parsedValue;
                    break;
                default:
                    throw new AutomationException("invalid_arguments", "MIDI parameters are Channel (1-16), Note (0-127), and Intensity (0-127).");
            }
        }
        return (channel, note, intensity);
    }

    public AudioInputAction BuildNativeAudioInputAction(NativeActionSpec spec)
    {
        var inputSelector = AutomationArguments.RequireText(spec.Target, "target");
        // The input can be selected by ID, Description or LongName.
        var input = AutomationResourceLookup.FindNativeInput(inputSelector, _outputs.AvailableAudioInputs, "audio input", item => item.ID, item => item.Description, item => item.LongName);
        var mode = AutomationArguments.OptionalText(spec.Mode);
        var level = FiniteNumber(spec.Level, "level");
        // At least one of mode or level is required.
        if (mode is null && level is null)
        {
            throw new AutomationException("invalid_arguments", "An audio_input action needs mode, level, or both.");
        }
        // The level range is inclusive. A null level passes this pattern because it matches
        // neither bound.
        if (level is < -60d or > 6d)
        {
            throw new AutomationException("invalid_arguments", "level must be from -60 to 6 dB.");
        }
        // A null mode maps to Off, but OverrideMode below stays false, so that Off is not applied
        // as an override.
        var behavior = mode switch { "off" => BehaviorMode.Off, "on" => BehaviorMode.On, "auto_on" => BehaviorMode.AutoOn, "auto_off" => BehaviorMode.AutoOff, null => BehaviorMode.Off, _ => throw new AutomationException("invalid_arguments", "mode must be on, off, auto_on, or auto_off.") };
        // Each linked video input must be nonempty and resolvable; only their Index values are
        // stored.
        var linked = NativeActionStrings(spec.VideoInputs, "video_inputs").Select(_lookup.NativeVideoInput).ToArray();
        if (behavior == BehaviorMode.AutoOn && linked.Length == 0) throw new AutomationException("invalid_arguments", "auto_on needs at least one video_inputs target.");
        return ConfigureNativeAction(ActionType.AudioInput, (AudioInputAction action) =>
        {
            action.SetIndex(input);
            action.OverrideMode = mode is not null;
            action.BehaviorMode = behavior;
            // The linked inputs are passed as their indexes.
            action.LinkedVideoInputs.Deserialize(linked.Select(item => item.Index));
            action.OverrideVolume = level is not null;
            // When no level was given, OverrideVolume is false and Volume is stored as 0.
            action.Volume = level ?? 0;
        });
    }

    public CaptureAction BuildNativeCaptureAction(NativeActionSpec spec)
    {
        // The operation defaults to start. A preset is looked up only for start; for stop, any
        // target is ignored.
        var operation = AutomationArguments.OptionalText(spec.Operation) ?? "start";
        if (operation is not ("start" or "stop")) throw new AutomationException("invalid_arguments", "For capture, operation must be start or stop.");
        ICapturePreset? preset = operation == "start" && AutomationArguments.OptionalText(spec.Target) is { } presetSelector
            ? AutomationArguments.Find(presetSelector, _capture.Presets, "capture preset", item => item.ID, item => item.Name, true) : null;
        // ConfirmStop defaults to true. It is applied after CaptureType is set, and only when the
        // action's Capture object is a CaptureStop.
        var confirm = spec.ConfirmStop ?? true;
        return ConfigureNativeAction(ActionType.Capture, (CaptureAction action) =>
        {
            action.CaptureType = operation == "start" ? CaptureType.Start : CaptureType.Stop;
            if (preset is not null) action.SetIdentifier(preset.ID, preset.Name);
            if (action.Capture is CaptureStop stop) stop.ShowAlertBeforeStopping = confirm;
        });
    }

    /// <summary>
    /// A null list gives an empty array. A single null or whitespace entry rejects the whole list,
    /// and accepted entries are kept untrimmed.
    /// </summary>
    public static string[] NativeActionStrings(IReadOnlyList<string>? values, string key)
    {
        if (values is null)
        {
            return [];
        }
        var result = new string[values.Count];
        for (var index = 0; index < values.Count; index++)
        {
            var value = values[index];
            if (value is null || string.IsNullOrWhiteSpace(value))
            {
                throw new AutomationException("invalid_arguments", $"{key} must contain nonempty identifiers.");
            }
            result[index] = value;
        }
        return result;
    }

    /// <summary>
    /// A null value passes through unchanged; NaN and either infinity are refused.
    /// </summary>
    public static double? FiniteNumber(double? value, string key)
    {
        if (value is { } number && !double.IsFinite(number))
        {
            throw new AutomationException("invalid_arguments", $"{key} must be a finite number.");
        }
        return value;
    }

    /// <summary>
    /// The public name "stop_and_reset" maps to ResetAndStop. Any unlisted string is refused.
    /// </summary>
    public static TimerActionType TimerOperation(string value) => value switch
    {
        "start" => TimerActionType.Start,
        "stop" => TimerActionType.Stop,
        "reset" => TimerActionType.Reset,
        "reset_and_start" => TimerActionType.ResetAndStart,
        "stop_and_reset" => TimerActionType.ResetAndStop,
        "increment" => TimerActionType.Increment,
        _ => throw new AutomationException("invalid_arguments", "Unknown timer operation.")
    };

    /// <summary>
    /// Serializes the action to its protobuf message, formats it with Google.Protobuf's default
    /// JSON formatter, and reads the type name from that JSON. The optional index is passed through
    /// unchanged.
    /// </summary>
    public static NativeActionDescription ActionDescription(IAction action, int? index = null)
    {
        var raw = AutomationRawJson.FromJson(
            Google.Protobuf.JsonFormatter.Default.Format(action.Serialize()));
        return new NativeActionDescription(
            action.ID.ToString(),
            action.Name,
            action.IsValid,
            ExtractActionType(raw.Utf8.Span),
            action.DelayTime.TotalSeconds,
            raw,
            index);
    }

    /// <summary>
    /// Accepts only a nonempty JSON object, so empty payloads and non-object payloads such as
    /// arrays or numbers are refused.
    /// </summary>
    private static AutomationRawJson RequireTimerSettings(
        AutomationRawJson raw,
        string kind)
    {
        if (raw.IsEmpty || !AutomationJson.IsJsonObject(raw.Utf8.Span))
        {
            throw new AutomationException("invalid_arguments", kind + " must contain timer settings.");
        }
        return raw;
    }

    /// <summary>
    /// Scans only top-level properties and skips every other value, including nested objects. A
    /// repeated key keeps its last value, and input that is not an object gives null. Example:
    /// {"duration": 30} gives 30, while {"duration": "30"} throws.
    /// </summary>
    private static double? ReadObjectNumber(AutomationRawJson obj, string key)
    {
        var reader = new Utf8JsonReader(obj.Utf8.Span);
        if (!reader.Read() || reader.TokenType != JsonTokenType.StartObject)
        {
            return null;
        }
        double? value = null;
        while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
        {
            var isRequested = reader.ValueTextEquals(key);
            if (!reader.Read())
            {
                break;
            }
            if (!isRequested)
            {
                reader.Skip();
                continue;
            }
            if (reader.TokenType == JsonTokenType.Null)
            {
                value = null;
            }
            else if (
                reader.TokenType == JsonTokenType.Number
                && reader.TryGetDouble(out var number)
                && double.IsFinite(number))
            {
                value = number;
            }
            else
            {
                throw new AutomationException("invalid_arguments", key + " must be a finite number.");
            }
        }
        return value;
    }

    /// <summary>
    /// A missing key or a JSON null gives the fallback; any non-boolean value throws.
    /// </summary>
    private static bool ReadObjectBoolean(AutomationRawJson obj, string key, bool fallback)
    {
        var reader = new Utf8JsonReader(obj.Utf8.Span);
        if (!reader.Read() || reader.TokenType != JsonTokenType.StartObject)
        {
            return fallback;
        }
        var value = fallback;
        while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
        {
            var isRequested = reader.ValueTextEquals(key);
            if (!reader.Read())
            {
                break;
            }
            if (!isRequested)
            {
                reader.Skip();
                continue;
            }
            value = reader.TokenType switch
            {
                JsonTokenType.Null => fallback,
                JsonTokenType.True => true,
                JsonTokenType.False => false,
                _ => throw new AutomationException(
                    "invalid_arguments",
                    key + " must be a boolean.")
            };
        }
        return value;
    }

    /// <summary>
    /// Strings pass through OptionalText, and null gives null; numbers, booleans and containers
    /// throw.
    /// </summary>
    private static string? ReadObjectOptionalString(AutomationRawJson obj, string key)
    {
        var reader = new Utf8JsonReader(obj.Utf8.Span);
        if (!reader.Read() || reader.TokenType != JsonTokenType.StartObject)
        {
            return null;
        }
        string? value = null;
        while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
        {
            var isRequested = reader.ValueTextEquals(key);
            if (!reader.Read())
            {
                break;
            }
            if (!isRequested)
            {
                reader.Skip();
                continue;
            }
            value = reader.TokenType switch
            {
                JsonTokenType.String => AutomationArguments.OptionalText(reader.GetString()),
                JsonTokenType.Null => null,
                _ => throw new AutomationException(
                    "invalid_arguments",
                    key + " must be text.")
            };
        }
        return value;
    }

    /// <summary>
    /// Returns the first top-level "type" string, with every "ACTION_TYPE_" prefix removed and the
    /// result lowercased. Example: "ACTION_TYPE_STAGE_LAYOUT" becomes "stage_layout". If no such
    /// string exists, it returns "unknown".
    /// </summary>
    private static string ExtractActionType(ReadOnlySpan<byte> utf8)
    {
        var reader = new Utf8JsonReader(utf8);
        if (!reader.Read() || reader.TokenType != JsonTokenType.StartObject)
        {
            return "unknown";
        }
        while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
        {
            var isType = reader.ValueTextEquals("type"u8);
            if (!reader.Read())
            {
                break;
            }
            if (isType && reader.TokenType == JsonTokenType.String)
            {
                var value = reader.GetString();
                if (value is not null)
                {
                    return value.Replace("ACTION_TYPE_", string.Empty, StringComparison.Ordinal)
                        .ToLowerInvariant();
                }
            }
            // Skip moves past a nested value so the next Read lands on the following property; for
            // a plain value it does nothing.
            reader.Skip();
        }
        return "unknown";
    }
}
