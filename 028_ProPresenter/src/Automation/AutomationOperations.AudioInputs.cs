/*
 * Registers the automation operations for audio inputs: listing the inputs and the devices that
 * can feed them, and adding, updating, moving and removing inputs. Each mutating operation
 * resolves and validates every argument first, returns a preview when the context is a dry run,
 * and otherwise makes its edits inside _changes.Change on the input collection's undo stack. Mode
 * and source edits also commit their own undo entries that pair the state before with the state
 * after. Inputs are targeted by GUID, by zero-based position, or by a lookup on ID, description or
 * long name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Serialization;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Audio;
using ProPresenter.ViewModels.Settings.Pages.Inputs;
using Pro.CoreApplication.Automation;
using Pro.ssAPI.Devices;

namespace ProPresenter.Automation;

/// <summary>
/// Automation operations that list, add, update, move and remove audio inputs.
/// </summary>
public sealed class AudioInputOperations : IAutomationOperations
{
    /// <summary>
    /// Links holds video input indexes. It is empty unless Mode is AutoOn.
    /// </summary>
    public sealed record NativeAudioInputMode(BehaviorMode Mode, int[] Links);

    /// <summary>
    /// Wraps each live edit together with the input collection's undo stack and the operation
    /// context.
    /// </summary>
    private readonly AutomationChanges _changes;
    private readonly IInputsSettingsService _inputSettings;
    private readonly AutomationResourceLookup _lookup;
    /// <summary>
    /// Supplies the audio input collection, the audio and video device collections, and the live
    /// video inputs used to turn link indexes back into IDs.
    /// </summary>
    private readonly ProPresenter.DO.Repositories.IOutputRepository _outputs;

    public AudioInputOperations(
        AutomationChanges changes,
        IInputsSettingsService inputSettings,
        AutomationResourceLookup lookup,
        ProPresenter.DO.Repositories.IOutputRepository outputs)
    {
        _changes = changes;
        _inputSettings = inputSettings;
        _lookup = lookup;
        _outputs = outputs;
    }

    /// <summary>
    /// Read from the repository on every access rather than held in a field.
    /// </summary>
    private IAudioInputCollection NativeAudioInputs => _outputs.AvailableAudioInputs;

    /// <summary>
    /// Audio input devices come first, then only those video input devices that support audio; this
    /// order fixes the index that audio.inputs.devices.list reports.
    /// </summary>
    private IEnumerable<IDevice> NativeAudioSourceDevices => _outputs.AudioInputDeviceCollection
        .Cast<IDevice>()
        .Concat(_outputs.VideoInputDeviceCollection.Where(device => device.SupportsAudio));

    /// <summary>
    /// Kind is "audio" for audio devices and "video_input" for video devices.
    /// </summary>
    internal sealed record AudioSourceReference(string Id, string Name, string Kind);

    internal sealed record AudioSourceDeviceDescription(
        string Id,
        string Name,
        string Kind,
        int Index,
        int ChannelCount,
        bool IsLinked);

    /// <summary>
    /// Index is the input's position in the collection. Each AutoOnVideoInputs entry is a video
    /// input ID string when a live video input has that index, otherwise the bare index number.
    /// </summary>
    internal sealed record AudioInputConfiguration(
        string Id,
        int Index,
        string Name,
        string Label,
        string Mode,
        AutomationRawJson[] AutoOnVideoInputs,
        AudioSourceReference? SourceDevice);

    internal sealed record AudioInputListResult(AudioInputConfiguration[] Inputs);

    internal sealed record AudioInputDevicesListResult(AudioSourceDeviceDescription[] Devices);

    /// <summary>
    /// OptionalField separates an omitted field from one given explicitly; Index is a double that
    /// NativeInputPosition range-checks and rejects when fractional.
    /// </summary>
    internal sealed record AudioInputAddRequest(
        double? Index = null,
        OptionalField<string> Name = default,
        string? Mode = null,
        OptionalField<string[]> AutoOnVideoInputs = default,
        string? SourceDevice = null);

    /// <summary>
    /// Id is always null in the add preview because no input exists yet.
    /// </summary>
    internal sealed record AudioInputCreateSpec(
        string? Id,
        int Index,
        string Name,
        string Mode,
        AudioSourceReference? SourceDevice);

    internal sealed record AudioInputAddPreview(AudioInputCreateSpec Create);
    internal sealed record AudioInputSingleResult(AudioInputConfiguration Input);

    /// <summary>
    /// The JsonIgnore conditions keep unspecified fields out of the output when this request is
    /// echoed back inside AudioInputUpdatePreview.
    /// </summary>
    internal sealed record AudioInputUpdateRequest(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? InputId = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Name = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Mode = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string[]> AutoOnVideoInputs = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> SourceDevice = default);

    internal sealed record AudioInputUpdatePreview(
        AudioInputConfiguration Input,
        AudioInputUpdateRequest Changes);

    internal sealed record AudioInputUnchangedResult(
        AudioInputConfiguration Input,
        bool Unchanged);

    internal sealed record AudioInputUpdateResult(
        AudioInputConfiguration Input,
        AudioInputConfiguration Previous);

    internal sealed record AudioInputMoveRequest(
        string? InputId = null,
        double? Index = null);

    internal sealed record AudioInputMovePreview(
        AudioInputConfiguration Move,
        int From,
        int To);

    internal sealed record AudioInputRemoveRequest(string? InputId = null);
    internal sealed record AudioInputRemovePreview(AudioInputConfiguration Remove);
    internal sealed record AudioInputRemovedResult(AudioInputConfiguration Removed);

    public void Register(AutomationOperationRegistry registry)
    {
        registry.Add(
            "audio.inputs.list",
            _ => new AudioInputListResult(NativeAudioInputs
                .Select(NativeAudioInputConfiguration)
                .ToArray()));

        // The reported index is the device's position in the combined sequence, and IsLinked is
        // true for every entry.
        registry.Add(
            "audio.inputs.devices.list",
            _ => new AudioInputDevicesListResult(NativeAudioSourceDevices
                .Select((device, index) =>
                {
                    var source = NativeAudioSourceReference(device);
                    return new AudioSourceDeviceDescription(
                        source.Id,
                        source.Name,
                        source.Kind,
                        index,
                        device is IVideoInputDevice video
                            ? video.AudioChannelCount
                            : ((IAudioDevice)device).ChannelCount,
                        IsLinked: true);
                })
                .ToArray()));

        registry.AddResult<AudioInputAddRequest>("audio.inputs.add", (args, context) =>
        {
            // The limit is checked before any argument is parsed, so a full collection fails even
            // for a dry run.
            if (!_inputSettings.CanAddAudioInput())
            {
                throw new AutomationException(
                    "conflict",
                    "The audio input limit has been reached; remove an input first.");
            }
            var inputs = NativeAudioInputs;
            // With allowEnd true an index equal to the count appends; an omitted index defaults to
            // the count. With 3 inputs, omitted gives 3 and 4 is rejected.
            var index = NativeInputPosition(args.Index, inputs.Count(), allowEnd: true);
            var name = NativeInputName(args.Name) ?? string.Empty;
            // Passing no existing input means an omitted mode becomes Off and links come only from
            // the request.
            var mode = ParseNativeAudioInputMode(
                args.Mode,
                args.AutoOnVideoInputs,
                null,
                id => _lookup.NativeVideoInput(id).Index);
            var source = NativeAudioSourceDevice(args.SourceDevice);
            // Every check above runs before this branch, so a dry run reports the same errors a
            // real add would.
            if (context.DryRun)
            {
                return AutomationResult.Success(AutomationPayload.Of(
                    AutomationArguments.PreviewOf(new AudioInputAddPreview(
                        new AudioInputCreateSpec(
                            null,
                            index,
                            name,
                            NativeAudioModeName(mode.Mode),
                            source is null ? null : NativeAudioSourceReference(source))))));
            }
            // Captured outside the lambda so the result can be built after Change returns.
            AudioInput? created = null;
            _changes.Change(inputs.UndoStack, context, () =>
            {
                created = inputs.AddInput();
                // After AddInput the count includes the new input; it is moved only when the
                // target is before the last slot. With 3 inputs and index 1 the count is 4 and 1 <
                // 3 moves it; index 3 leaves it where it is.
                if (index < inputs.Count() - 1)
                {
                    inputs.MoveTo(new[] { created }, index);
                }
                created.Description = name;
                ApplyNativeAudioInputMode(created, mode);
                ChangeNativeAudioSource(created, source);
            });
            // If the change action never ran, created stays null and an unavailable error is
            // raised instead of a result.
            return AutomationResult.Success(AutomationPayload.Of(new AudioInputSingleResult(
                NativeAudioInputConfiguration(created ?? throw new AutomationException(
                    "unavailable",
                    "The audio input was not created.")))));
        });

        registry.AddResult<AudioInputUpdateRequest>("audio.inputs.update", (args, context) =>
        {
            var input = NativeConfiguredAudioInput(AutomationArguments.RequireText(args.InputId, "input_id"));
            // At least one editable field must be given; input_id alone is rejected.
            if (!args.Name.IsSpecified && !args.Mode.IsSpecified &&
                !args.AutoOnVideoInputs.IsSpecified && !args.SourceDevice.IsSpecified)
            {
                throw new AutomationException(
                    "invalid_arguments",
                    "Give name, mode, auto_on_video_inputs, or source_device.");
            }
            var name = NativeInputName(args.Name);
            // An unspecified mode keeps the input's current mode, and passing the input keeps its
            // current links when only the mode is restated.
            var mode = ParseNativeAudioInputMode(
                args.Mode.Value,
                args.AutoOnVideoInputs,
                input,
                id => _lookup.NativeVideoInput(id).Index);
            // An unspecified field and an explicit null both give a null device, but only the
            // specified case sets sourceChanged, so an explicit null clears an existing source.
            var source = NativeAudioSourceDevice(args.SourceDevice.Value);
            var sourceChanged = args.SourceDevice.IsSpecified &&
                !NativeAudioSourceMatches(input.Source, source);
            // Mode equality includes the link list, so restating the same mode with different
            // links still counts as a change.
            var modeChanged = (args.Mode.IsSpecified || args.AutoOnVideoInputs.IsSpecified) &&
                !NativeAudioModeMatches(input, mode);
            var previous = NativeAudioInputConfiguration(input);
            if (context.DryRun)
            {
                return AutomationResult.Success(AutomationPayload.Of(
                    AutomationArguments.PreviewOf(new AudioInputUpdatePreview(previous, args))));
            }
            // The name counts as unchanged when omitted or equal to the current description after
            // trimming; then nothing is recorded on the undo stack.
            if ((name is null || name == input.Description) && !modeChanged && !sourceChanged)
            {
                return AutomationResult.Success(AutomationPayload.Of(
                    new AudioInputUnchangedResult(previous, Unchanged: true)));
            }
            _changes.Change(NativeAudioInputs.UndoStack, context, () =>
            {
                if (name is not null)
                {
                    input.Description = name;
                }
                if (modeChanged)
                {
                    ApplyNativeAudioInputMode(input, mode);
                }
                if (sourceChanged)
                {
                    ChangeNativeAudioSource(input, source);
                }
            });
            return AutomationResult.Success(AutomationPayload.Of(
                new AudioInputUpdateResult(NativeAudioInputConfiguration(input), previous)));
        });

        registry.AddResult<AudioInputMoveRequest>("audio.inputs.move", (args, context) =>
        {
            var input = NativeConfiguredAudioInput(AutomationArguments.RequireText(args.InputId, "input_id"));
            var inputs = NativeAudioInputs;
            // The current position, taken before the target index is validated.
            var from = inputs.ToList().IndexOf(input);
            // With allowEnd false the valid range is 0 to count - 1; with 4 inputs an index of 4
            // is rejected.
            var index = NativeInputPosition(args.Index, inputs.Count(), allowEnd: false);
            if (context.DryRun)
            {
                return AutomationResult.Success(AutomationPayload.Of(
                    AutomationArguments.PreviewOf(new AudioInputMovePreview(
                        NativeAudioInputConfiguration(input),
                        from,
                        index))));
            }
            if (index == from)
            {
                return AutomationResult.Success(AutomationPayload.Of(
                    new AudioInputUnchangedResult(NativeAudioInputConfiguration(input), Unchanged: true)));
            }
            _changes.Change(inputs.UndoStack, context, () =>
                inputs.MoveTo(new[] { input }, index > from ? index + 1 : index));
            return AutomationResult.Success(AutomationPayload.Of(
                new AudioInputSingleResult(NativeAudioInputConfiguration(input))));
        });

        registry.AddResult<AudioInputRemoveRequest>("audio.inputs.remove", (args, context) =>
        {
            var input = NativeConfiguredAudioInput(AutomationArguments.RequireText(args.InputId, "input_id"));
            // The snapshot is taken before removal, since the input's index can no longer be read
            // from the collection afterwards.
            var removed = NativeAudioInputConfiguration(input);
            if (context.DryRun)
            {
                return AutomationResult.Success(AutomationPayload.Of(
                    AutomationArguments.PreviewOf(new AudioInputRemovePreview(removed))));
            }
            _changes.Change(NativeAudioInputs.UndoStack, context, () => NativeAudioInputs.RemoveInput(input, true));
            return AutomationResult.Success(AutomationPayload.Of(new AudioInputRemovedResult(removed)));
        });
    }

    /// <summary>
    /// Decodes a behavior mode from its plain names; video links only apply
    /// to the auto_on mode.
    /// </summary>
    public static NativeAudioInputMode ParseNativeAudioInputMode(
        string? requestedMode,
        OptionalField<string[]> autoOnVideoInputs,
        IAudioInput? input,
        Func<string, int> resolveVideo)
    {
        // Each requested entry is resolved to a video input index through resolveVideo before any
        // mode checks run.
        var requestedLinks = autoOnVideoInputs.IsSpecified
            ? AutomationActionBuilder.NativeActionStrings(autoOnVideoInputs.Value!, "auto_on_video_inputs")
                .Select(resolveVideo)
                .ToArray()
            : null;
        // Duplicates are checked on the resolved indexes, so an ID and a number that name the same
        // video input also count as a repeat.
        if (requestedLinks is not null && requestedLinks.Distinct().Count() != requestedLinks.Length)
        {
            throw new AutomationException(
                "invalid_arguments",
                "auto_on_video_inputs cannot contain a video input twice.");
        }
        // An omitted mode keeps the input's current mode. For a new input it falls back to
        // Off.
        var mode = AutomationArguments.OptionalText(requestedMode) switch
        {
            "on" => BehaviorMode.On,
            "off" => BehaviorMode.Off,
            "auto_on" => BehaviorMode.AutoOn,
            "auto_off" => BehaviorMode.AutoOff,
            null => input?.BehaviorMode ?? BehaviorMode.Off,
            _ => throw new AutomationException(
                "invalid_arguments",
                "mode must be on, off, auto_on, or auto_off.")
        };
        // Links are rejected whenever the resulting mode is not AutoOn, including when the mode is
        // omitted and the input's current mode is something else.
        if (requestedLinks is not null && mode != BehaviorMode.AutoOn)
        {
            throw new AutomationException(
                "invalid_arguments",
                "auto_on_video_inputs only applies to auto_on mode.");
        }
        // Non-AutoOn modes get no links; AutoOn takes the requested links, else the input's
        // current links, else an empty list. The checked cast throws OverflowException for a
        // stored index above int.MaxValue.
        var links = mode != BehaviorMode.AutoOn
            ? []
            : requestedLinks ?? input?.LinkedVideoInputs.Serialize().Select(value => checked((int)value)).ToArray() ?? [];
        return new NativeAudioInputMode(mode, links);
    }

    public static void ApplyNativeAudioInputMode(AudioInput input, NativeAudioInputMode mode)
    {
        // Returning early keeps an unchanged mode from adding an undo entry.
        if (NativeAudioModeMatches(input, mode))
        {
            return;
        }
        // Captured before Apply so undo can restore the exact previous mode and link order.
        var previous = new NativeAudioInputMode(
            input.BehaviorMode,
            input.LinkedVideoInputs.Serialize().Select(value => checked((int)value)).ToArray());
        // Clears all links and relinks them in the order given, so the stored order matches Links.
        void Apply(NativeAudioInputMode value)
        {
            input.BehaviorMode = value.Mode;
            input.LinkedVideoInputs.Clear();
            foreach (var index in value.Links)
            {
                input.LinkedVideoInputs.Link(index);
            }
        }
        Apply(mode);
        // The change has already been applied; Commit only records the undo and redo actions, and
        // an input with no undo stack gets no entry.
        input.UndoStack?.Commit(() => Apply(previous), () => Apply(mode));
    }

    /// <summary>
    /// The comparison is order-sensitive: stored links [1, 2] do not match requested [2, 1].
    /// </summary>
    private static bool NativeAudioModeMatches(IAudioInput input, NativeAudioInputMode mode) =>
        input.BehaviorMode == mode.Mode &&
        input.LinkedVideoInputs.Serialize().SequenceEqual(mode.Links.Select(value => (uint)value));

    private void ChangeNativeAudioSource(AudioInput input, IDevice? device)
    {
        var source = input.Source;
        if (NativeAudioSourceMatches(source, device))
        {
            return;
        }
        var outputs = _outputs;
        // The selection is captured before and after the switch, and the two snapshots become the
        // undo pair.
        var previous = source.CaptureDeviceSelection(
            outputs.AudioInputDeviceCollection,
            outputs.VideoInputDeviceCollection);
        // An audio input device sets AudioDevice, a video input device sets VideoDevice, and null
        // or any other device clears the selection.
        switch (device)
        {
            case IAudioInputDevice audio:
                source.AudioDevice = audio;
                break;
            case IVideoInputDevice video:
                source.VideoDevice = video;
                break;
            default:
                source.ClearDeviceSelection();
                break;
        }
        var current = source.CaptureDeviceSelection(
            outputs.AudioInputDeviceCollection,
            outputs.VideoInputDeviceCollection);
        input.UndoStack?.Commit(previous, current);
    }

    /// <summary>
    /// A null device matches only a source with no device; otherwise both the render ID and the
    /// device type must agree.
    /// </summary>
    private static bool NativeAudioSourceMatches(Pro.DO.Audio.AudioSource source, IDevice? device) =>
        device is null
            ? !source.HasDevice
            : source.DeviceRenderID == device.UUID &&
              source.DeviceType == (device is IVideoInputDevice
                  ? Pro.DO.Audio.AudioSource.SourceDeviceType.Video
                  : Pro.DO.Audio.AudioSource.SourceDeviceType.Audio);

    /// <summary>
    /// Null means the field was not given and yields no device; any other text is matched against
    /// the combined audio source devices by UUID or name.
    /// </summary>
    private IDevice? NativeAudioSourceDevice(string? sourceDevice)
    {
        if (sourceDevice is null)
        {
            return null;
        }
        return AudioConfigurationOperations.FindNativeDevice(
            AutomationArguments.RequireText(sourceDevice, "source_device"),
            NativeAudioSourceDevices,
            device => device.UUID,
            device => device.Name,
            "audio source device");
    }

    /// <summary>
    /// Resolution order is GUID, then zero-based position, then a lookup on ID, description and
    /// long name. With 3 inputs, "2" returns the third input while "5" falls through to the name
    /// lookup.
    /// </summary>
    private AudioInput NativeConfiguredAudioInput(string target)
    {
        var inputs = NativeAudioInputs;
        if (Guid.TryParse(target, out var uuid) &&
            inputs.FirstOrDefault(input => input.ID == uuid) is AudioInput byUuid)
        {
            return byUuid;
        }
        // NumberStyles.None rejects signs and surrounding whitespace, so "-1" or " 2" are treated
        // as names.
        if (int.TryParse(target, NumberStyles.None, CultureInfo.InvariantCulture, out var index) &&
            index >= 0 && index < inputs.Count())
        {
            return inputs.ElementAt(index);
        }
        return AutomationResourceLookup.FindNativeInput(
            target,
            inputs,
            "audio input",
            input => input.ID,
            input => input.Description,
            input => input.LongName);
    }

    /// <summary>
    /// An omitted index means the end of the list. With count 3, a fractional 1.5 fails, 3 passes
    /// only with allowEnd, and the error then reads 0 to 3 or 0 to 2.
    /// </summary>
    public static int NativeInputPosition(double? requested, int count, bool allowEnd)
    {
        var index = AutomationActionBuilder.FiniteNumber(requested, "index") ?? count;
        if (index < 0 || index > count || (!allowEnd && index == count) || index != Math.Truncate(index))
        {
            throw new AutomationException(
                "invalid_arguments",
                $"index must be from 0 to {(allowEnd ? count : count - 1)}.");
        }
        return (int)index;
    }

    /// <summary>
    /// An unspecified name returns null, meaning no change; an explicit null is an error; any given
    /// text is trimmed, so a blank name becomes an empty string.
    /// </summary>
    public static string? NativeInputName(OptionalField<string?> name)
    {
        if (!name.IsSpecified)
        {
            return null;
        }
        return name.Value?.Trim()
            ?? throw new AutomationException("invalid_arguments", "name must be text.");
    }

    /// <summary>
    /// Index comes from IndexOf on a fresh list, giving -1 if the input is no longer in the
    /// collection.
    /// </summary>
    private AudioInputConfiguration NativeAudioInputConfiguration(AudioInput input) => new(
        input.ID.ToString(),
        NativeAudioInputs.ToList().IndexOf(input),
        input.Description,
        input.LongName,
        NativeAudioModeName(input.BehaviorMode),
        input.LinkedVideoInputs.Serialize().Select(index => _outputs.AvailableLiveVideoInputs
            .FirstOrDefault(video => video.Index == index) is { } video
            ? AutomationRawJson.FromValue(video.ID.ToString())
            : AutomationRawJson.FromValue(index)).ToArray(),
        input.Source.HasDevice
            ? new AudioSourceReference(
                input.Source.DeviceRenderID,
                input.Source.DeviceName,
                input.Source.HasVideoDevice ? "video_input" : "audio")
            : null);

    private static AudioSourceReference NativeAudioSourceReference(IDevice device) => new(
        device.UUID,
        device.Name,
        device is IVideoInputDevice ? "video_input" : "audio");

    /// <summary>
    /// Any mode without its own case, including Off, is reported as "off".
    /// </summary>
    private static string NativeAudioModeName(BehaviorMode mode) => mode switch
    {
        BehaviorMode.On => "on",
        BehaviorMode.AutoOn => "auto_on",
        BehaviorMode.AutoOff => "auto_off",
        _ => "off"
    };
}
