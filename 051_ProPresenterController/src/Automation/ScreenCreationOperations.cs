/*
 * Registers the `screens.create` automation operation, which adds a new audience or stage screen
 * arrangement and binds it to an output device. The request's output spec is first resolved into a
 * NativeOutputPlan. PrepareNativeOutput either picks an existing device by ID or by
 * case-insensitive name, or validates a new NDI or placeholder kind, and it computes the target
 * mode through RequestedNativeOutputMode. All validation and dry-run previewing happen before
 * anything changes. The real work runs inside one AutomationChanges.Change on the collection's
 * undo stack: the device is created or fetched, its mode applied, it is optionally unlinked
 * elsewhere, and the arrangement is added. Device edits go through NativeOutputMutation, which
 * snapshots the screens it is given before and after, so undo and redo restore both the device and
 * the arrangements.
 */
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.Controller.Automation;

/// <summary>Create new audience and stage screens.</summary>
public sealed class ScreenCreationOperations(
    AutomationChanges changes,
    IOutputConfiguration outputConfiguration,
    AutomationScreens screens) : IAutomationOperations {
    private readonly AutomationChanges _changes = changes;
    private readonly IOutputConfiguration _outputConfiguration = outputConfiguration;
    private readonly AutomationScreens _screens = screens;
    public void Register(AutomationOperationRegistry registry) {
        registry.AddResult<ScreenCreateArgs>("screens.create", (args, context) => {
            // A missing type means audience. The check is an exact ordinal comparison, so any
            // other spelling or casing is rejected.
            string kind = AutomationArguments.OptionalText(args.Type) ?? "audience";
            if (kind != "audience" && kind != "stage") throw new AutomationException("invalid_arguments", "type must be audience or stage.");
            string? name = AutomationArguments.OptionalText(args.Name);
            // Without an output spec, a default request carrying the placeholder kind is used, so
            // a bare create still ends up with a new placeholder device.
            NativeOutputRequest output = args.Output ?? new(null, "placeholder");
            // Planning runs before the screen-limit check, so bad output arguments are reported
            // first.
            NativeOutputPlan plan = PrepareNativeOutput(output, args.Mode, _screens.NativeKnownOutputs());
            // This check comes before the dry-run return, so a preview also fails when no further
            // screen can be added.
            if (!_outputConfiguration.CanAddMoreScreens) throw new AutomationException("unavailable", "ProPresenter cannot add another screen with the current license or screen configuration.");
            // A dry run returns without creating a device. The output label prefers the existing
            // device's name, then the requested name, then the kind.
            if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ScreenCreatePreview(kind, name, plan.Existing?.Name ?? (plan.Name ?? plan.Kind), plan.Kind, AutomationScreens.NativeOutputMode(plan.Mode)))));
            ScreenArrangementCollectionBase collection = kind == "stage" ? _outputConfiguration.StageArrangementScreens : _outputConfiguration.AudienceArrangementScreens;
            SingleScreenArrangement screen = new(collection.TargetType) { Name = name ?? collection.DefaultScreenArrangementName };
            _changes.Change(collection.UndoStack, context, () => {
                // The device is only created here, inside the change, so a validation failure or
                // dry run never leaves a stray output behind.
                IDevice device = plan.CreateOrGet();
                ApplyNativeOutputMode(device, plan.Mode, _screens.NativeScreens, collection.UndoStack);
                // This runs before the new screen receives the device, so it clears the device
                // from assignments that already existed.
                if (plan.Exclusive) UnlinkNativeOutput(device, _screens.NativeScreens, collection.UndoStack);
                // The new arrangement's first position gets the device as its main output.
                screen.Screens[0].MainOutput.OutputDevice = device;
                if (!collection.TryAddScreenArrangement(screen)) throw new AutomationException("unavailable", "ProPresenter could not add the screen.");
                if (name != null) AutomationScreens.NativeScreenValue(collection.UndoStack, screen.Name, name, value => screen.Name = value);
            });
            return AutomationResult.Success(AutomationPayload.Of(new ScreenCreateResult(AutomationScreens.NativeScreenDescription(screen))));
        });
    }
    internal sealed record ScreenCreateArgs(string? Type = null, string? Name = null, NativeOutputRequest? Output = null, NativeOutputModeRequest? Mode = null);
    internal sealed record ScreenCreatePreview(string Type, string? Name, string Output, string OutputKind, AutomationOutputMode Mode);
    internal sealed record ScreenCreateResult(AutomationScreenDescription Screen);
    /// <summary>The resolved choice of output for a new screen.</summary>
    public sealed record NativeOutputPlan(IDevice? Existing, string Kind, string? Name, DeviceMode Mode, bool Exclusive) {
        /// <summary>Return the chosen existing output, or create the new one.</summary>
        public IDevice CreateOrGet() {
            // An existing device is returned as is; its mode has already been folded into the
            // plan.
            if (Existing is not null) return Existing;
            if (Kind == "placeholder") {
                // A placeholder takes only the size of the planned mode.
                PlaceholderDevice placeholder = new(Mode.Size);
                if (Name != null) placeholder.PlaceholderDeviceName = Name;
                return placeholder;
            }
            // NDI name uniqueness is checked again at creation time because the plan may have been
            // validated earlier.
            if (Name != null && !SoftDevice.IsNDINameAvailable(Name)) throw new AutomationException("conflict", "Another NDI output is already named " + Name + "; NDI names must be unique.");
            SoftDevice output = SoftDevice.CreateNDIDevice(Mode);
            if (Name != null) output.SoftDeviceName = Name;
            return output;
        }
    }
    /// <summary>Resolve the output choice into a plan: an existing output by ID or name, or a new output of a given kind.</summary>
    public static NativeOutputPlan PrepareNativeOutput(NativeOutputRequest spec, NativeOutputModeRequest? mode, IEnumerable<IDevice> available) {
        string? id = AutomationArguments.OptionalText(spec.Id);
        string? kind = AutomationArguments.OptionalText(spec.Kind);
        string? name = AutomationArguments.OptionalText(spec.Name);
        IDevice? existing = null;
        // Exactly one of id or kind must be given. Both, or neither, falls through to the final
        // error.
        if (id != null && kind == null) {
            // A name alongside an ID is refused because name only labels newly created outputs.
            if (name != null) throw new AutomationException("invalid_arguments", "output.name names a new output; rename an existing output with output_name.");
            // Devices listed more than once are collapsed to the first per DeviceID, so duplicates
            // cannot cause a false name conflict below.
            IDevice[] outputs = [.. available.DistinctBy(output => output.DeviceID)];
            // An exact ID match takes priority over any name match.
            existing = outputs.FirstOrDefault(output => output.DeviceID == id);
            if (existing is null) {
                // As a fallback the id is matched against names case-insensitively; an id of "ndi
                // 1" finds a device named "NDI 1", and two such devices raise a conflict.
                IDevice[] named = [.. outputs.Where(output => string.Equals(output.Name, id, StringComparison.OrdinalIgnoreCase))];
                existing = named.Length switch {
                    0 => throw new AutomationException("not_found", "No output matches " + id + "; see screens.outputs.list."),
                    1 => named[0],
                    _ => throw new AutomationException("conflict", "More than one output is named " + id + "; use an ID."),
                };
            }
            if (!existing.IsAttached) throw new AutomationException("unavailable", existing.Name + " is not connected.");
            // The device type is mapped back to a kind string, so mode planning treats chosen and
            // new outputs the same way.
            kind = existing.DeviceType switch {
                DeviceType.NDI => "ndi",
                DeviceType.Placeholder => "placeholder",
                DeviceType.Screen => "display",
                DeviceType.BlackmagicCard => "card",
                _ => throw new AutomationException("not_supported", "This output type is not supported on Windows."),
            };
        } else if (id == null && kind != null) {
            if (kind == "syphon") throw new AutomationException("not_supported", "Syphon outputs are available only on macOS.");
            if (kind != "ndi" && kind != "placeholder") throw new AutomationException("invalid_arguments", "New Windows outputs must be ndi or placeholder.");
            if (kind == "ndi" && name != null && !SoftDevice.IsNDINameAvailable(name)) throw new AutomationException("conflict", "Another NDI output is already named " + name + "; NDI names must be unique.");
        } else {
            throw new AutomationException("invalid_arguments", "output needs either id (an existing output) or kind (a new one).");
        }
        // Exclusive defaults to false when it is omitted.
        return new(existing, kind, name, RequestedNativeOutputMode(mode, kind, existing), spec.Exclusive ?? false);
    }
    /// <summary>The mode a screen operation asks for: its mode spec applied over the output's current mode where one exists, over sensible defaults where a new output is being created.</summary>
    public static DeviceMode RequestedNativeOutputMode(NativeOutputModeRequest? spec, string kind, IDevice? existing) {
        // CopyMode builds a fresh DisplayMode from the source. A non-negative index yields a
        // DeviceMode tied to that hardware index, while -1 yields a CustomDeviceMode.
        DeviceMode CopyMode(IDeviceMode source, int index) {
            DisplayMode copy = new() { Name = source.Name, Width = (uint) source.Size.X, Height = (uint) source.Size.Y, RefreshRate = source.RefreshRate, Interlaced = source.Interlaced };
            return index >= 0 ? new DeviceMode(copy, index) : new CustomDeviceMode(copy);
        }
        IDeviceMode? current = existing?.DeviceMode;
        // With no spec, the current mode is copied, or else a 1920x1080 default is used at 60 Hz,
        // or at 0 for placeholders. The mode index is kept only for physical devices.
        if (spec is null) return CopyMode(current ?? new CustomDeviceMode(new DisplayMode { Width = 1920, Height = 1080, RefreshRate = kind == "placeholder" ? 0 : 60 }), existing is PhysicalDevice ? existing.ModeIndex : -1);
        // Candidate modes come from the existing device if there is one, otherwise from the NDI
        // mode list or the placeholder presets.
        IDeviceMode[] modes = existing != null ? ScreenOutputOperations.NativeSelectableOutputModes(existing).ToArray() : kind == "ndi" ? SoftDevice.AvailableNDIModes.Cast<IDeviceMode>().ToArray() : ScreenOutputOperations.NativePlaceholderModes().ToArray();
        if (spec.Index is int index) {
            if (spec.Width != null || spec.Height != null) throw new AutomationException("invalid_arguments", "Give mode.index or a mode size, not both.");
            // The index must fall within the candidate list; for three modes, only 0, 1 and 2 are
            // accepted.
            if (index < 0 || index >= modes.Length) throw new AutomationException("invalid_arguments", $"mode.index must be below {modes.Length}.");
            return CopyMode(modes[index], modes[index] is DeviceMode skeleton && existing is PhysicalDevice ? skeleton.ModeIndex : -1);
        }
        // Width and height must both be present and between 1 and 16383; a null value fails the
        // pattern.
        if (spec.Width is not (>= 1 and <= 16_383) || spec.Height is not (>= 1 and <= 16_383)) throw new AutomationException("invalid_arguments", "mode needs index, or width and height from 1 to 16383.");
        double? rate = spec.RefreshRate is double requested ? AutomationScreens.NativeScreenNumber(requested, "refresh_rate", 1, 240) : null;
        bool? interlaced = spec.Interlaced;
        if (existing is PhysicalDevice) {
            // Physical devices can only use one of their listed modes, matched on size and, when
            // it is given, on interlacing.
            DeviceMode[] matches = [.. modes.OfType<DeviceMode>().Where(candidate => candidate.Size.X == spec.Width && candidate.Size.Y == spec.Height && (interlaced is null || candidate.Interlaced == interlaced))];
            // The first pass looks for a refresh rate within 0.01 of the requested rate, or of the
            // current rate if none was requested. Otherwise, with no rate requested, the first
            // size match is taken. For example, with 1920x1080 modes at 50 and 60 Hz and a current
            // rate of 60, omitting the rate selects 60.
            return matches.FirstOrDefault(candidate => Math.Abs(candidate.RefreshRate - (rate ?? current?.RefreshRate ?? 0)) < 0.01) ?? matches.FirstOrDefault(candidate => rate is null || Math.Abs(candidate.RefreshRate - rate.Value) < 0.01) ?? throw new AutomationException("invalid_arguments", "This output has no matching mode; see screens.outputs.list.");
        }
        if (kind == "placeholder" && (rate != null || interlaced != null)) throw new AutomationException("invalid_arguments", "Placeholder outputs take only a size, not a refresh rate or interlacing.");
        // Non-physical outputs get a custom mode. Placeholders use a refresh rate of 0; other
        // outputs use the requested rate, then the current rate, then 60.
        return new CustomDeviceMode(new DisplayMode { Width = (uint) spec.Width.Value, Height = (uint) spec.Height.Value, RefreshRate = kind == "placeholder" ? 0 : rate ?? current?.RefreshRate ?? 60, Interlaced = interlaced ?? false });
    }
    /// <summary>Apply a mode target to an output as part of the surrounding change.</summary>
    public static void ApplyNativeOutputMode(IDevice device, DeviceMode mode, IEnumerable<ScreenArrangementBase> screens, Pro.Common.Components.Reversibility.IUndoStack stack) {
        // Placeholders are resized in place through their own mode's width and height; every other
        // device goes through ChangeMode.
        static void UpdateDeviceMode(IDevice device, DeviceMode value) {
            if (device is PlaceholderDevice placeholder) {
                placeholder.PlaceholderDeviceMode.Width = value.Size.X;
                placeholder.PlaceholderDeviceMode.Height = value.Size.Y;
                return;
            }
            device.ChangeMode(value);
        }
        // With a null spec this returns a copy of the device's present mode, which serves as the
        // undo target.
        DeviceMode current = RequestedNativeOutputMode(null, device is PlaceholderDevice ? "placeholder" : "ndi", device);
        // Nothing is recorded when the mode already matches. The mode index only counts for
        // physical devices. The three actions apply the new mode, restore the old one, and replay
        // the new one.
        if (current.Size != mode.Size || current.RefreshRate != mode.RefreshRate || current.Interlaced != mode.Interlaced || (device is PhysicalDevice && current.ModeIndex != mode.ModeIndex))
            NativeOutputMutation(screens, stack, () => UpdateDeviceMode(device, mode), () => UpdateDeviceMode(device, current), () => UpdateDeviceMode(device, mode));
    }
    /// <summary>Let go of every place an output is connected.</summary>
    public static void UnlinkNativeOutput(IDevice device, IEnumerable<ScreenArrangementBase> screens, Pro.Common.Components.Reversibility.IUndoStack stack) {
        ScreenArrangementBase[] all = [.. screens];
        // Both the main and the alpha output of every position are searched, matched by DeviceID.
        HardwareScreenRectangleOptions[] assigned = [.. all.SelectMany(screen => screen.Screens).SelectMany(position => new[] { position.MainOutput, position.AlphaOutput }).Where(output => output.OutputDevice?.DeviceID == device.DeviceID)];
        // An empty match records no undo entry at all.
        if (assigned.Length != 0) NativeOutputMutation(all, stack, () => { foreach (HardwareScreenRectangleOptions output in assigned) output.OutputDevice = null; });
    }
    /// <summary>Record one composed mutation of a monitor output configuration as a single reversible change, restoring the configuration around every path out.</summary>
    public static void NativeOutputMutation(IEnumerable<ScreenArrangementBase> screens, Pro.Common.Components.Reversibility.IUndoStack stack, System.Action apply, System.Action? restoreDevice = null, System.Action? replayDevice = null) {
        ScreenArrangementBase[] all = [.. screens];
        // Each CaptureConfiguration result is an action that puts that screen back to the captured
        // state.
        System.Action[] previous = [.. all.Select(screen => screen.CaptureConfiguration())];
        // On failure the device is restored first, then every screen configuration, and the
        // exception is rethrown without anything being committed.
        try { apply(); } catch {
            restoreDevice?.Invoke();
            foreach (System.Action restore in previous) restore();
            throw;
        }
        // These after-state snapshots are what redo reapplies.
        System.Action[] next = [.. all.Select(screen => screen.CaptureConfiguration())];
        // Undo restores the device before the screen configurations, and redo replays it in the
        // same order, so the configurations are applied against the device state they were
        // captured with.
        stack.Commit(() => {
            restoreDevice?.Invoke();
            foreach (System.Action restore in previous) restore();
        }, () => {
            replayDevice?.Invoke();
            foreach (System.Action restore in next) restore();
        });
    }
}
