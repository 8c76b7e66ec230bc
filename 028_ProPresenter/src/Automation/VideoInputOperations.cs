/*
 * Exposes live video inputs and the live video playlist to the automation registry: listing
 * capture devices, reading input configuration, creating, updating, moving and deleting inputs,
 * and adding or removing playlist items that show an input. Each mutating handler first resolves
 * and validates its target and takes a snapshot of the current configuration. On a dry run it
 * returns that snapshot as a preview. Otherwise it runs the mutation inside _changes.Change
 * against the matching undo stack. Responses are built from records that turn native objects into
 * ids, names, indexes and lowercase keywords.
 */
using Pro.Common.Components.Reversibility;
using Pro.CoreApplication.Automation;
using Pro.ssAPI.Devices;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Cues;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.ViewModels.Settings.Pages.Inputs;

namespace ProPresenter.Automation;

/// <summary>
/// Holds no state of its own beyond the injected services, so every handler reads the live
/// application objects each time it runs.
/// </summary>
public sealed class VideoInputOperations : IAutomationOperations
{
    private readonly IApp _app;
    private readonly AutomationChanges _changes;
    private readonly IInputsSettingsService _inputSettings;
    private readonly AutomationResourceLookup _lookup;
    private readonly IMediaFactory _mediaFactory;
    private readonly IOutputRepository _outputs;
    private readonly IProPresenterResourceService _resources;
    private readonly Pro.DO.Transitions.ITransitionDescriptionCollection _transitionDescriptions;

    public VideoInputOperations(
        IApp app,
        AutomationChanges changes,
        IInputsSettingsService inputSettings,
        AutomationResourceLookup lookup,
        IMediaFactory mediaFactory,
        IOutputRepository outputs,
        IProPresenterResourceService resources,
        Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions)
    {
        _app = app;
        _changes = changes;
        _inputSettings = inputSettings;
        _lookup = lookup;
        _mediaFactory = mediaFactory;
        _outputs = outputs;
        _resources = resources;
        _transitionDescriptions = transitionDescriptions;
    }

    /// <summary>
    /// Expression-bodied, so each access rereads the repository's current collection rather than
    /// one captured at construction.
    /// </summary>
    private ILiveVideoInputCollection NativeVideoInputs => _outputs.AvailableLiveVideoInputs;
    private LiveVideoPlaylist NativeVideoItems => _resources.VisualPlaylists.LiveVideoPlaylist;

    public void Register(AutomationOperationRegistry registry)
    {
        // Lists every known capture device, whether or not an input uses it; the request argument
        // is ignored.
        registry.Add(
            "video_inputs.devices.list",
            _ => new VideoInputDevicesResult(
                _outputs.VideoInputDeviceCollection.Select(NativeVideoDeviceDescription).ToArray()));
        registry.Add(
            "video_inputs.config.get",
            _ => new VideoInputConfigResult(NativeVideoInputs.Select(NativeVideoInputConfiguration).ToArray()));
        registry.AddResult(
            "video_inputs.create",
            (VideoInputCreateRequest args, AutomationNativeContext context) => CreateNativeVideoInput(args, context));
        registry.AddResult<VideoInputUpdateRequest>("video_inputs.update", UpdateNativeVideoInput);
        registry.AddResult(
            "video_inputs.move",
            (VideoInputMoveRequest args, AutomationNativeContext context) =>
            {
                var input = _lookup.NativeVideoInput(AutomationArguments.RequireText(args.Id, "id"));
                // The requested index is checked against the current input count by the helper
                // shared with audio inputs, with allowEnd set to false.
                var index = AudioInputOperations.NativeInputPosition(args.Index, NativeVideoInputs.Count, allowEnd: false);
                var previous = NativeVideoInputConfiguration(input);
                if (context.DryRun)
                {
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new VideoInputMovePreview(previous, index))));
                }

                // Moving to the position the input already holds is skipped, so no undo entry is
                // recorded.
                if (index != input.Index)
                {
                    // When moving toward the end, the position passed is one past the requested
                    // index: an input at 1 asked to go to 3 is passed 4. When moving up, the index
                    // is passed unchanged.
                    _changes.Change(NativeVideoInputs.UndoStack, context, () =>
                        NativeVideoInputs.MoveTo([input], index > input.Index ? index + 1 : index));
                }

                // Pairs the configuration after the move with the snapshot taken before it.
                return AutomationResult.Success(AutomationPayload.Of(new VideoInputUpdateResult(
                    NativeVideoInputConfiguration(input), previous)));
            });
        registry.AddResult(
            "video_inputs.delete",
            (VideoInputIdRequest args, AutomationNativeContext context) =>
            {
                var input = _lookup.NativeVideoInput(AutomationArguments.RequireText(args.Id, "id"));
                // The snapshot is taken before removal so the response and preview still describe
                // the deleted input.
                var previous = NativeVideoInputConfiguration(input);
                if (context.DryRun)
                {
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new VideoInputDeletePreview(previous))));
                }

                _changes.Change(NativeVideoInputs.UndoStack, context, () => NativeVideoInputs.RemoveInput(input, true));
                return AutomationResult.Success(AutomationPayload.Of(new VideoInputDeletedResult(previous)));
            });
        registry.AddResult<VideoInputItemAddRequest>("video_inputs.items.add", AddNativeVideoInputItem);
        registry.AddResult(
            "video_inputs.items.remove",
            (VideoInputIdRequest args, AutomationNativeContext context) =>
            {
                var playlist = NativeVideoItems;
                // The id argument is matched against each cue's ID or its Name.
                var item = AutomationArguments.Find(
                    AutomationArguments.RequireText(args.Id, "id"), playlist, "video input item",
                    cue => cue.ID, cue => cue.Name);
                // Described before removal so the reported index is still the item's position in
                // the playlist.
                var removed = NativeVideoItemDescription(item);
                if (context.DryRun)
                {
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new VideoInputItemRemovePreview(removed))));
                }

                _changes.Change(playlist.UndoStack, context, () => playlist.RemoveItems([item]));
                return AutomationResult.Success(AutomationPayload.Of(new VideoInputItemRemovedResult(removed)));
            });
    }

    private AutomationResult CreateNativeVideoInput(VideoInputCreateRequest args, AutomationNativeContext context)
    {
        // The limit is checked before the dry-run branch, so a preview at the limit fails the same
        // way a real create would.
        if (!_inputSettings.CanAddVideoInput())
        {
            throw new AutomationException("conflict", "The video input limit has been reached; remove an input first.");
        }

        var name = AudioInputOperations.NativeInputName(args.Name);
        // An absent device leaves the new input without one; a given device must resolve to a
        // connected device.
        var device = args.Device is null ? null : NativeAvailableVideoDevice(AutomationArguments.RequireText(args.Device, "device"));
        // An absent or blank alpha defaults to straight.
        var alpha = AutomationArguments.OptionalText(args.Alpha) is { } alphaText ? NativeVideoAlpha(alphaText) : AlphaType.Straight;
        if (context.DryRun)
        {
            // The preview reports the current input count as the planned index, which is the end
            // of the list.
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new VideoInputCreatePreview(new VideoInputCreatePlan(name,
                NativeVideoInputs.Count, device is null ? null : NativeVideoDeviceReference(device))))));
        }

        // Assigned inside the change callback, so it is declared outside for use once the change
        // returns.
        LiveVideoInput? created = null;
        _changes.Change(NativeVideoInputs.UndoStack, context, () =>
        {
            // AddVideoInput can still return null even though the limit check passed, so the limit
            // is enforced again here.
            created = _inputSettings.AddVideoInput()
                ?? throw new AutomationException("conflict", "The video input limit has been reached.");
            // With no name the description becomes an empty string, which the configuration later
            // reports as a null name.
            created.Description = name ?? string.Empty;
            if (device is not null)
            {
                created.VideoDevice = device;
            }
            created.AlphaType = alpha;
        });
        // Guards the case where the callback never assigned created.
        return AutomationResult.Success(AutomationPayload.Of(
            new VideoInputSingleResult(NativeVideoInputConfiguration(
                created ?? throw new AutomationException("unavailable", "The video input was not created.")))));
    }

    /// <summary>
    /// Turns a video input update request into the concrete changes for <paramref name="input" />.
    /// <paramref name="resolveDevice" /> maps the device argument to a connected device; a null
    /// device clears the selection. Throws when nothing would change or the request contradicts
    /// itself.
    /// </summary>
    public static NativeVideoInputChange ParseNativeVideoInputChange(
        VideoInputUpdateRequest args,
        LiveVideoInput input,
        Func<string, IVideoInputDevice?> resolveDevice)
    {
        var name = AudioInputOperations.NativeInputName(args.Name);
        // IsSpecified separates an omitted device, which keeps the current one, from an explicit
        // null, which clears it.
        var selectsDevice = args.Device.IsSpecified;
        var device = selectsDevice
            ? (args.Device.Value is null ? null : resolveDevice(AutomationArguments.RequireText(args.Device.Value, "device")))
            : input.VideoDevice;
        // A null alpha means the alpha setting is left unchanged.
        var alpha = AutomationArguments.OptionalText(args.Alpha.Value) is { } alphaText ? NativeVideoAlpha(alphaText) : (AlphaType?)null;
        // Audio is checked against the effective device, either the newly chosen one or the
        // input's current one. "embedded" fails when that device is missing or has no audio.
        var embeddedAudio = AutomationArguments.OptionalText(args.Audio.Value) switch
        {
            null => (bool?)null,
            "none" => false,
            "embedded" when device is not null && device.SupportsAudio => true,
            "embedded" => throw new AutomationException("invalid_arguments", "The input's device has no embedded audio."),
            _ => throw new AutomationException("invalid_arguments", "audio must be embedded or none."),
        };
        IVideoMode? format = null;
        // A format needs an effective device and must match one of its mode names exactly.
        if (AutomationArguments.OptionalText(args.Format.Value) is { } formatName)
        {
            if (device is null)
            {
                throw new AutomationException("invalid_arguments", "Choose a connected device before setting its format.");
            }
            format = device.Modes?.FirstOrDefault(value => value.Name == formatName)
                ?? throw new AutomationException("invalid_arguments", $"{device.Name} has no format named {formatName}.");
        }
        // Only an all-empty request is rejected. Naming the same device the input already uses
        // still counts as a change here, and the caller later finds that nothing differs.
        if (name is null && !selectsDevice && alpha is null && embeddedAudio is null && format is null)
        {
            throw new AutomationException("invalid_arguments", "Give name, device, format, alpha, or audio.");
        }
        return new(name, selectsDevice, device, alpha, embeddedAudio, format);
    }

    private AutomationResult UpdateNativeVideoInput(VideoInputUpdateRequest args, AutomationNativeContext context)
    {
        var input = _lookup.NativeVideoInput(AutomationArguments.RequireText(args.Id, "id"));
        // Parsing runs before the dry-run branch, so invalid requests fail in previews too.
        var change = ParseNativeVideoInputChange(args, input, NativeAvailableVideoDevice);
        var previous = NativeVideoInputConfiguration(input);
        if (context.DryRun)
        {
            // The preview echoes the raw request rather than the parsed change.
            return AutomationResult.Success(AutomationPayload.Of(
                AutomationArguments.PreviewOf(new VideoInputUpdatePreview(previous, args))));
        }

        // Clearing counts as a change only if the input has a device or a stored render id.
        // Selecting counts only if the render id differs: a device with UUID "A" chosen for an
        // input already on "A" gives false.
        var changesDevice = change.SelectsDevice && (change.Device is null
            ? input.VideoDevice is not null || !string.IsNullOrEmpty(input.DeviceRenderID)
            : input.DeviceRenderID != change.Device.UUID);
        // A device change always re-evaluates audio. Otherwise, asking for embedded audio matters
        // only when it is not already embedded, and asking for none matters only when the audio
        // source has a device.
        var changesAudio = changesDevice || change.EmbeddedAudio is { } embedded &&
            (embedded ? !NativeVideoHasEmbeddedAudio(input) : input.AudioSource.HasDevice);
        _changes.Change(NativeVideoInputs.UndoStack, context, () =>
        {
            var audioSource = input.AudioSource;
            // The audio capture selection is recorded before anything is modified so it can be
            // committed to the undo stack afterwards.
            var captureAudio = changesAudio
                ? audioSource.CaptureDeviceSelection(_outputs.AudioInputDeviceCollection, _outputs.VideoInputDeviceCollection)
                : null;
            if (change.Name is not null)
            {
                input.Description = change.Name;
            }
            if (changesDevice)
            {
                if (change.Device is null)
                {
                    input.ClearDeviceSelection();
                }
                else
                {
                    input.VideoDevice = change.Device;
                }
            }
            // Alpha is pushed onto the undo stack by hand with old and new setters, and only when
            // the value differs.
            if (change.Alpha is { } alpha && input.AlphaType != alpha)
            {
                var old = input.AlphaType;
                input.AlphaType = alpha;
                NativeVideoInputs.UndoStack.Commit(() => input.AlphaType = old, () => input.AlphaType = alpha);
            }
            if (changesAudio)
            {
                // change.Device is the effective device here, because parsing rejects "embedded"
                // without one.
                if (change.EmbeddedAudio == true)
                {
                    audioSource.VideoDevice = change.Device;
                }
                else if (change.EmbeddedAudio == false)
                {
                    audioSource.ClearDeviceSelection();
                }
                // Recomputed after the edits. When only the device changed and audio was not
                // specified, neither branch above runs, but the before and after selections are
                // still committed.
                var captureSelection = audioSource.CaptureDeviceSelection(_outputs.AudioInputDeviceCollection,
                    _outputs.VideoInputDeviceCollection);
                if (captureAudio is not null)
                {
                    NativeVideoInputs.UndoStack.Commit(captureAudio, captureSelection);
                }
            }
            if (change.Format is { } format)
            {
                // The format is applied to every input bound to the same device by render id, not
                // only to the edited one.
                foreach (var value in NativeVideoInputs.Where(value => value.DeviceRenderID == change.Device?.UUID))
                {
                    value.VideoMode = format;
                }
            }
        });
        return AutomationResult.Success(AutomationPayload.Of(new VideoInputUpdateResult(
            NativeVideoInputConfiguration(input), previous)));
    }

    private AutomationResult AddNativeVideoInputItem(VideoInputItemAddRequest args, AutomationNativeContext context)
    {
        var input = _lookup.NativeVideoInput(AutomationArguments.RequireText(args.Input, "input"));
        var playlist = NativeVideoItems;
        // The dry-run preview describes the input the item would show; no media or cue is created.
        if (context.DryRun)
        {
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
                new VideoInputItemAddPreview(new VideoInputSingleResult(NativeVideoInputConfiguration(input))))));
        }

        // The new media is bound to the input and wrapped in a media cue for the live video
        // playlist.
        var media = _mediaFactory.CreateLiveVideoMedia();
        media.LiveVideo.Input = input;
        var cue = new MediaCue(_app, media, _transitionDescriptions, true);
        try
        {
            var mediaAction = cue.MediaAction
                ?? throw new AutomationException("unavailable", "The video input item has no media action.");
            // The item takes the input's long name.
            mediaAction.Name = input.LongName;
            _changes.Change(playlist.UndoStack, context, () => playlist.AddItem(cue));
            return AutomationResult.Success(AutomationPayload.Of(new VideoInputItemResult(NativeVideoItemDescription(cue))));
        }
        finally
        {
            // If the cue did not end up in the playlist, because the action or the add failed, its
            // actions are disposed here.
            if (!playlist.Contains(cue))
            {
                foreach (var action in cue.Actions)
                {
                    ((IDisposable)action).Dispose();
                }
            }
        }
    }

    /// <summary>
    /// Looks up a connected capture device by matching the identifier against UUID or Name.
    /// </summary>
    private IVideoInputDevice NativeAvailableVideoDevice(string identifier) =>
        AudioConfigurationOperations.FindNativeDevice<IVideoInputDevice>(
            identifier, _outputs.VideoInputDeviceCollection,
            device => device.UUID, device => device.Name, "video input device");

    /// <summary>
    /// Accepts only the exact lowercase words "straight" and "premultiplied"; anything else is
    /// invalid_arguments.
    /// </summary>
    private static AlphaType NativeVideoAlpha(string value) => value switch
    {
        "straight" => AlphaType.Straight,
        "premultiplied" => AlphaType.Premultiplied,
        _ => throw new AutomationException("invalid_arguments", "alpha must be straight or premultiplied."),
    };

    /// <summary>
    /// Audio counts as embedded only when the audio source uses a video device with the same render
    /// id as the input's own video device.
    /// </summary>
    private static bool NativeVideoHasEmbeddedAudio(LiveVideoInput input) =>
        input.AudioSource.HasVideoDevice && input.AudioSource.DeviceRenderID == input.DeviceRenderID;

    private VideoInputConfiguration NativeVideoInputConfiguration(LiveVideoInput input)
    {
        var device = input.VideoDevice;
        var audioSource = input.AudioSource;
        var embedded = NativeVideoHasEmbeddedAudio(input);
        // A live device is reported in full. A disconnected one falls back to the stored render id
        // and name with kind "unknown", and the reference is null only when no render id is
        // stored. Audio is "none", "embedded" or "alternate", with the audio device listed only
        // for "alternate".
        return new VideoInputConfiguration(
            input.ID.ToString(),
            input.Index,
            string.IsNullOrEmpty(input.Description) ? null : input.Description,
            input.LongName,
            device is not null
                ? NativeVideoDeviceReference(device)
                : string.IsNullOrEmpty(input.DeviceRenderID)
                    ? null
                    : new VideoDeviceReference(input.DeviceRenderID, input.DeviceName, "unknown"),
            device is not null,
            device is not null && device.HasSignal,
            input.SelectedVideoMode?.Name,
            input.AlphaType == AlphaType.Premultiplied ? "premultiplied" : "straight",
            !audioSource.HasDevice ? "none" : embedded ? "embedded" : "alternate",
            audioSource.HasDevice && !embedded
                ? new VideoAudioDeviceReference(audioSource.DeviceRenderID, audioSource.DeviceName)
                : null,
            NativeVideoItems
                .Where(cue => NativeVideoItemInput(cue)?.Index == input.Index)
                .Select(cue => cue.ID.ToString())
                .ToArray());
    }

    /// <summary>
    /// The index comes from a list copy of the playlist and is -1 when the cue is not in it.
    /// </summary>
    private VideoInputItemDescription NativeVideoItemDescription(MediaCue cue) =>
        new(cue.ID.ToString(), cue.Name, NativeVideoItems.ToList().IndexOf(cue), NativeVideoItemInput(cue)?.ID.ToString());

    /// <summary>
    /// Null when the cue has no media action or its media is not live video.
    /// </summary>
    private static LiveVideoInput? NativeVideoItemInput(MediaCue cue) =>
        (cue.MediaAction?.Media as LiveVideoMedia)?.LiveVideo.Input;

    private VideoDeviceDescription NativeVideoDeviceDescription(IVideoInputDevice device)
    {
        var reference = NativeVideoDeviceReference(device);
        // Formats are empty when the device reports no modes. Inputs lists every input whose
        // render id matches this device's UUID.
        var formats = device.Modes?.AsEnumerable().Select(mode => mode.Name).ToArray() ?? Array.Empty<string>();
        return new VideoDeviceDescription(
            reference.Id, reference.Name, reference.Kind, formats, device.CurrentMode?.Name, device.HasSignal,
            device.SupportsAudio, device.SupportsAlphaChannel,
            NativeVideoInputs
                .Where(input => input.DeviceRenderID == device.UUID)
                .Select(input => input.ID.ToString())
                .ToArray());
    }

    /// <summary>
    /// Device types without a case here are reported as "unknown".
    /// </summary>
    private static VideoDeviceReference NativeVideoDeviceReference(IVideoInputDevice device) =>
        new(device.UUID, device.Name, device.Type switch
        {
            VideoDeviceType.Generic => "generic",
            VideoDeviceType.Directshow => "directshow",
            VideoDeviceType.Blackmagic => "blackmagic",
            VideoDeviceType.Aja => "aja",
            VideoDeviceType.Camera => "camera",
            VideoDeviceType.Syphon => "syphon",
            VideoDeviceType.Ndi => "ndi",
            VideoDeviceType.Bluefish => "bluefish",
            VideoDeviceType.AirPlay => "airplay",
            _ => "unknown",
        });

    /// <summary>
    /// A validated update to a live video input.
    /// </summary>
    public sealed record NativeVideoInputChange(
        string? Name, bool SelectsDevice, IVideoInputDevice? Device, AlphaType? Alpha, bool? EmbeddedAudio,
        IVideoMode? Format);

    internal sealed record VideoDeviceReference(string Id, string Name, string Kind);

    internal sealed record VideoDeviceDescription(
        string Id, string Name, string Kind, string[] Formats, string? Format, bool HasSignal,
        bool SupportsAudio, bool SupportsAlpha, string[] Inputs);

    /// <summary>The audio device's identity. Null unless the input takes its audio from a device other than its video device.</summary>
    internal sealed record VideoAudioDeviceReference(string Id, string Name);

    /// <summary>
    /// Connected is true only while the input has a live device object; HasSignal also requires
    /// that device.
    /// </summary>
    internal sealed record VideoInputConfiguration(
        string Id, int Index, string? Name, string Label, VideoDeviceReference? Device, bool Connected, bool HasSignal,
        string? Format, string Alpha, string Audio, VideoAudioDeviceReference? AudioDevice, string[] Items);

    internal sealed record VideoInputItemDescription(string Id, string Name, int Index, string? Input);

    // One envelope per shape an automation response can have. No object ends up with one
    // combined member set under several names.
    internal sealed record VideoInputDevicesResult(VideoDeviceDescription[] Devices);

    internal sealed record VideoInputConfigResult(VideoInputConfiguration[] Inputs);

    /// <summary>
    /// Name is an OptionalField, while Device and Alpha are plain nullable strings, treated the
    /// same whether omitted or null.
    /// </summary>
    internal sealed record VideoInputCreateRequest(
        OptionalField<string?> Name = default, string? Device = null, string? Alpha = null);

    /// <summary>
    /// Each OptionalField separates an omitted value from an explicit null; only Device treats
    /// explicit null as clearing.
    /// </summary>
    public sealed record VideoInputUpdateRequest(
        string? Id = null, OptionalField<string?> Name = default, OptionalField<string?> Device = default,
        OptionalField<string?> Format = default, OptionalField<string?> Alpha = default, OptionalField<string?> Audio = default);

    /// <summary>
    /// Index is the input count at preview time, the position the new input is expected to take.
    /// </summary>
    internal sealed record VideoInputCreatePlan(string? Name, int Index, VideoDeviceReference? Device);

    internal sealed record VideoInputCreatePreview(VideoInputCreatePlan Create);

    internal sealed record VideoInputSingleResult(VideoInputConfiguration Input);

    internal sealed record VideoInputUpdatePreview(VideoInputConfiguration Input, VideoInputUpdateRequest Changes);

    internal sealed record VideoInputUpdateResult(VideoInputConfiguration Input, VideoInputConfiguration Previous);

    /// <summary>
    /// The fractional index is converted and checked against the input count by the shared position
    /// helper.
    /// </summary>
    internal sealed record VideoInputMoveRequest(string? Id = null, double? Index = null);

    internal sealed record VideoInputMovePreview(VideoInputConfiguration Input, int Index);

    internal sealed record VideoInputIdRequest(string? Id = null);

    internal sealed record VideoInputDeletePreview(VideoInputConfiguration Delete);

    internal sealed record VideoInputDeletedResult(VideoInputConfiguration Deleted);

    internal sealed record VideoInputItemAddRequest(string? Input = null);

    internal sealed record VideoInputItemAddPreview(VideoInputSingleResult Add);

    internal sealed record VideoInputItemResult(VideoInputItemDescription Item);

    internal sealed record VideoInputItemRemovePreview(VideoInputItemDescription Remove);

    internal sealed record VideoInputItemRemovedResult(VideoInputItemDescription Removed);
}
