/*
 * Validates and applies an update to one screen position of an arrangement, registered as the
 * "screens.positions.update" automation operation. Register resolves the arrangement and index,
 * then calls PrepareNativePositionUpdate. That method checks every argument against the current
 * and requested outputs and throws before anything changes, and only then returns a deferred
 * commit action. A dry run discards that action and reports the current description with the
 * requested settings; otherwise the action runs through AutomationChanges with the output
 * configuration's undo stack. NativeTarget turns target requests into subrect specs, and
 * CheckNativePositionSize holds any requested width or height to the first position's target size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.CoreApplication.Automation;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Changes one position of a screen arrangement: its output and mode, output target,
/// HDR, video delay, rotation, colour, corner pinning and alpha key
/// (<see cref="ScreenPositionUpdateArgs"/>). "Position" is the index of the screen in the
/// arrangement.
///
/// Arguments the arrangement cannot take are refused rather than quietly ignored, and a
/// size is not set on its own: it must match the first output target of the screen.
/// A dry run returns a preview; otherwise the change goes through the output
/// configuration's undo stack.
/// </summary>
public sealed class ScreenPositionOperations : IAutomationOperations
{
    /// <summary>
    /// Services shared by every call: the change runner, the output configuration whose undo stack
    /// is handed to both preparation and commit, and the screen lookup that supplies arrangements
    /// and known outputs.
    /// </summary>
    private readonly AutomationChanges _changes;
    private readonly IOutputConfiguration _outputConfiguration;
    private readonly AutomationScreens _screens;

    public ScreenPositionOperations(AutomationChanges changes,
        IOutputConfiguration outputConfiguration, AutomationScreens screens)
    {
        _changes = changes;
        _outputConfiguration = outputConfiguration;
        _screens = screens;
    }

    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<ScreenPositionUpdateArgs>("screens.positions.update", (args, context) =>
        {
            ScreenArrangementBase arrangement =
                _screens.NativeScreen(AutomationArguments.RequireText(args.Id, "id"));
            // A missing position becomes -1, so it gets the same not_found refusal as an
            // out-of-range index; with three positions, only 0, 1 and 2 pass.
            int index = args.Position ?? -1;
            if (index < 0 || index >= arrangement.Screens.Length)
                throw new AutomationException("not_found",
                    $"{arrangement.Name} has no position {index}; it has {arrangement.Screens.Length}.");
            var stack = _outputConfiguration.UndoStack;
            // All validation happens here, before the preview or any mutation, so a refused
            // argument leaves the arrangement untouched and a dry run refuses exactly what a real
            // run would.
            var change = PrepareNativePositionUpdate(args, arrangement, index,
                _screens.NativeKnownOutputs(), _screens.NativeScreens, stack);
            // The same position object is described before the commit and again after it, so the
            // result's Position reflects whatever the commit action changed on that object.
            var position = arrangement.Screens[index];
            // Every arrangement except an edge blend is described with this flag set, and both
            // descriptions use the same value.
            bool umbilical = arrangement is not EdgeBlendScreenArrangement;
            var before = AutomationScreens.NativePositionDescription(position, umbilical);
            // Id and Position are cleared from the echoed arguments, so the preview lists only the
            // settings that would change; the prepared action is dropped unrun.
            if (context.DryRun)
                return AutomationResult.Success(
                    AutomationPayload.Of(AutomationArguments.PreviewOf(new ScreenPositionUpdatePreview(
                        arrangement.ID.ToString(), before, args with { Id = null, Position = null }))));
            // The prepared action runs only here, with the request context and the configuration's
            // undo stack.
            _changes.Change(stack, context, change);
            return AutomationResult.Success(AutomationPayload.Of(new ScreenPositionUpdateResult(
                arrangement.ID.ToString(), AutomationScreens.NativePositionDescription(position, umbilical),
                before)));
        });
    }

    /// <summary>
    /// Dry-run payload: the position as it is now, plus the settings that would be applied.
    /// </summary>
    internal sealed record ScreenPositionUpdatePreview(string ScreenId,
        AutomationScreenPositionDescription Position, ScreenPositionUpdateArgs Changes);

    /// <summary>
    /// Committed payload: the position after the change, plus its description from before it.
    /// </summary>
    internal sealed record ScreenPositionUpdateResult(string ScreenId,
        AutomationScreenPositionDescription Position, AutomationScreenPositionDescription Previous);

    /// <summary>
    /// Every change a position needs, checked up front, returning the commit that applies
    /// them through the undo stack: mode only with an output, video_delay within one second
    /// at the output's frame rate, no rotation on edge-blended positions, number ranges,
    /// and output assignment passed through ScreenCreationOperations.PrepareNativeOutput.
    /// </summary>
    public static Action PrepareNativePositionUpdate(ScreenPositionUpdateArgs args,
        ScreenArrangementBase screen, int index, IEnumerable<IDevice> available,
        IEnumerable<ScreenArrangementBase> screens, IUndoStack? stack)
    {
        // A request with nothing to change is refused rather than treated as a no-op.
        if (!args.HasChanges)
            throw new AutomationException("invalid_arguments", "Give at least one setting to change.");
        IDevice?[] outputs = available.ToArray();
        Screen position = screen.Screens[index];
        IDevice? current = position.MainOutput.OutputDevice;
        ScreenCreationOperations.NativeOutputPlan? outputPlan = null;
        // unassign marks an explicit null output; modeOnly is a mode for the current device when
        // no output was given.
        bool unassign = false;
        DeviceMode? modeOnly = null;
        // Output is three-way: absent keeps the current device, explicit null removes it, and a
        // value becomes a plan that may name an existing device or one to be created.
        if (args.Output.IsSpecified)
        {
            if (args.Output.Value is null)
            {
                if (args.Mode.Value is not null)
                    throw new AutomationException("invalid_arguments",
                        "mode needs an output; it cannot apply to output null.");
                unassign = true;
            }
            else
                outputPlan = ScreenCreationOperations.PrepareNativeOutput(args.Output.Value, args.Mode.Value, outputs);
        }
        else if (args.Mode.Value is { } mode)
        {
            // A mode on its own targets the current device, so that device must exist and be
            // attached.
            if (current is null)
                throw new AutomationException("conflict",
                    "This position has no output; give output along with mode.");
            if (!current.IsAttached)
                throw new AutomationException("unavailable", $"{current.Name} is not connected.");
            modeOnly = ScreenCreationOperations.RequestedNativeOutputMode(mode, NativeOutputKind(current), current);
        }
        // changed is the device the position will use after the commit, as far as is known now; a
        // plan that creates a new output has no Existing device, so changed is null there even
        // though addressed is true.
        IDevice? changed = unassign ? null : outputPlan is not null ? outputPlan.Existing : current;
        // addressed is true when the position will have an output after the commit, either from a
        // plan or from a current device that is not being removed.
        bool addressed = !unassign && (outputPlan is not null || current is not null);
        string? description = outputPlan?.Kind ?? (changed is null ? null : NativeOutputKind(changed));
        // Message text falls back from the device name, to the planned name, to the kind string,
        // to a generic phrase.
        string outputDescription = changed?.Name ?? outputPlan?.Name ?? description ?? "This output";
        IDeviceMode? mainMode = outputPlan?.Mode ?? modeOnly ?? changed?.DeviceMode;
        // Target sizes and corner-pin bounds come from the mode the main output will run in; with
        // no output or no known mode they fall back to 1920x1080.
        Vector2<double> fillSize = addressed && mainMode is not null
            ? new Vector2<double>(mainMode.Size.X, mainMode.Size.Y) : new Vector2<double>(1920, 1080);
        // Only the first specified per-output argument is named in the message, but any one of
        // them is refused when the position will have no output.
        string? perOutput = args.OutputName.IsSpecified ? "output_name" : args.Target.IsSpecified ? "target"
            : args.HdrFormat.IsSpecified ? "hdr_format" : args.HdrBrightness.IsSpecified ? "hdr_brightness"
            : args.VideoDelay.IsSpecified ? "video_delay" : args.AlphaKey.IsSpecified ? "alpha_key" : null;
        if (!addressed && perOutput is not null)
            throw new AutomationException("conflict",
                $"This position has no output; give it one before setting {perOutput}.");
        // Colour, corner pinning and alpha key are per-position settings that stage screens
        // refuse.
        string? tile = args.Color.IsSpecified ? "color" : args.CornerPinning.IsSpecified ? "corner_pinning"
            : args.AlphaKey.IsSpecified ? "alpha_key" : null;
        if (screen.ScreenTargetType == ScreenTargetType.Stage && tile is not null)
            throw new AutomationException("not_supported", $"Stage screens have no {tile} settings.");
        string? outputName = args.OutputName.IsSpecified ? AutomationArguments.RequireText(args.OutputName.Value, "output_name") : null;
        if (outputName is not null)
        {
            // The kind comes from the plan, or from NativeOutputKind of the device in use, so
            // renaming an unknown or unassigned output is refused.
            bool ndi = description == "ndi";
            bool placeholder = description == "placeholder";
            if (!ndi && !placeholder)
                throw new AutomationException("not_supported",
                    "Only NDI and placeholder outputs can be renamed on Windows.");
            if (outputName.Length > 63)
                throw new AutomationException("invalid_arguments", "output_name can be at most 63 characters.");
            // The NDI name check is given the device being renamed, which may be null when the
            // output is still to be created.
            if (ndi && !SoftDevice.IsNDINameAvailable(outputName, changed as SoftDevice))
                throw new AutomationException("conflict",
                    $"Another NDI output is already named {outputName}; NDI names must be unique.");
        }
        NativeOutputTargetSpec? target = args.Target.Value is { } spec ? NativeTarget(spec, fillSize) : null;
        HdrFormats? hdrFormat = default;
        double? hdrOffset = default;
        if (args.HdrFormat.IsSpecified || args.HdrBrightness.IsSpecified)
        {
            // HDR is judged on changed, so a position whose output has yet to be created is
            // refused here.
            var hdrOutput = changed is { SupportsHdrRendering: true }
                ? changed : throw new AutomationException("not_supported", $"{outputDescription} does not support HDR.");
            if (args.HdrFormat.IsSpecified)
            {
                hdrFormat = AutomationArguments.RequireText(args.HdrFormat.Value, "hdr_format") switch
                {
                    "sdr" => HdrFormats.Sdr,
                    "pq" => HdrFormats.Rec2100PQ,
                    "hlg" => HdrFormats.Rec2100HLG,
                    _ => throw new AutomationException("invalid_arguments", "hdr_format must be sdr, pq or hlg.")
                };
                if (!hdrOutput.AvailableHdrFormats.Contains(hdrFormat.Value))
                    throw new AutomationException("not_supported", $"{outputDescription} does not support that HDR format.");
            }
            if (args.HdrBrightness.Value is { } brightness)
                hdrOffset = AutomationScreens.NativeScreenNumber(brightness, "hdr_brightness", 0.001, 10) * 100;
        }
        int? videoDelay = default;
        if (args.VideoDelay.Value is { } delay)
        {
            // The limit is one second of frames, capped at 240: at 59.94 Hz the cast gives 59, and
            // with no known mode the limit is 0, so only 0 passes.
            int limit = Math.Min(240, (int)(mainMode?.RefreshRate ?? 0));
            if (delay < 0 || delay > limit)
                throw new AutomationException("invalid_arguments",
                    $"video_delay can be at most {limit} frames, one second at this output's rate.");
            videoDelay = delay;
        }
        var rotation = args.Rotation.Value is { } angle ? AutomationScreens.NativeScreenNumber(angle, "rotation", -360, 360) : default(double?);
        // A rotation of 0 is still accepted on edge-blended arrangements; only a non-zero angle is
        // refused.
        if (rotation is { } turn and not 0 && screen is EdgeBlendScreenArrangement)
            throw new AutomationException("conflict", "Edge-blended positions cannot rotate.");
        bool? locked = args.AspectRatioLocked.Value;
        bool firstOutputChanges;
        // For a later position, the first position's size changes only if this update re-modes the
        // very device the first position uses; for position 0, any output, mode or removal counts.
        if (index != 0)
        {
            IDevice? shared = modeOnly is not null ? current : outputPlan?.Existing;
            firstOutputChanges = shared is not null
                && shared.DeviceID == screen.Screens[0].MainOutput.OutputDevice?.DeviceID;
        }
        else
            firstOutputChanges = outputPlan is not null || modeOnly is not null || unassign;
        CheckNativePositionSize(args, screen, index, target, firstOutputChanges, fillSize);
        var colors = new List<Action>();
        // Each colour level is range-checked now and recorded as a setter that the commit runs
        // later inside the mutation.
        void NativeScreenLevel(double? requested, string key, Action<double> set)
        {
            if (requested is not { } level) return;
            double checkedValue = AutomationScreens.NativeScreenNumber(level, "color." + key, -1, 1);
            colors.Add(() => set(checkedValue));
        }
        if (args.Color.Value is { } tint)
        {
            // The setters capture the position's current ColorAdjustment object and write into it
            // at commit time.
            var levels = position.ColorAdjustment;
            NativeScreenLevel(tint.Red, "red", value => levels.RedLevel = value);
            NativeScreenLevel(tint.Green, "green", value => levels.GreenLevel = value);
            NativeScreenLevel(tint.Blue, "blue", value => levels.BlueLevel = value);
            NativeScreenLevel(tint.Gamma, "gamma", value => levels.Gamma = value);
            NativeScreenLevel(tint.BlackLevel, "black_level", value => levels.BlackLevel = value);
        }
        bool? pinsEnabled = default; var pins = new List<Action>();
        // A corner given at all must carry both x and y; x is checked before y is required, so a
        // bad x is reported first.
        void NativeCornerPin(NativeCornerPointUpdate? corner, string key, Action<Vector2<double>> set,
            Vector2<double> bounds)
        {
            if (corner is null) return;
            if (corner.X is not { } cornerX)
                throw new AutomationException("invalid_arguments", $"corner_pinning.{key} needs x and y.");
            double x = AutomationScreens.NativeScreenNumber(cornerX, $"corner_pinning.{key}.x", -bounds.X, bounds.X);
            if (corner.Y is not { } cornerY)
                throw new AutomationException("invalid_arguments", $"corner_pinning.{key} needs x and y.");
            double y = AutomationScreens.NativeScreenNumber(cornerY, $"corner_pinning.{key}.y", -bounds.Y, bounds.Y);
            pins.Add(() => set(new Vector2<double>(x, y)));
        }
        if (args.CornerPinning.Value is { } pinning)
        {
            // Enabled is nullable, so omitting it leaves the pinning's on/off state as it is.
            pinsEnabled = pinning.Enabled;
            // Each corner may move up to a quarter of the output in either direction: on
            // 1920x1080, x within ±480 and y within ±270.
            var limit = new Vector2<double>(fillSize.X / 4, fillSize.Y / 4);
            NativeCornerPin(pinning.TopLeft, "top_left", value => position.CornerPinning.TopLeft = value, limit);
            NativeCornerPin(pinning.TopRight, "top_right", value => position.CornerPinning.TopRight = value, limit);
            NativeCornerPin(pinning.BottomLeft, "bottom_left", value => position.CornerPinning.BottomLeft = value, limit);
            NativeCornerPin(pinning.BottomRight, "bottom_right", value => position.CornerPinning.BottomRight = value, limit);
        }
        AlphaBlendMode? alphaType = default;
        ScreenCreationOperations.NativeOutputPlan? keyPlan = null;
        bool unassignKey = false;
        NativeOutputTargetSpec? keyTarget = null;
        BlackmagicAlphaKeyType? keyer = null; BlackMagicAlphaKeySettings? keyerSettings = null;
        if (args.AlphaKey.Value is { } alpha)
        {
            if (alpha.Type.IsSpecified)
                alphaType = AutomationArguments.RequireText(alpha.Type.Value, "type") switch
                {
                    "none" => AlphaBlendMode.None, "straight" => AlphaBlendMode.Straight,
                    "premultiplied" => AlphaBlendMode.Premultiplied,
                    _ => throw new AutomationException("invalid_arguments", "alpha_key.type must be none, straight or premultiplied.")
                };
            if (alpha.Output.IsSpecified)
            {
                // An output that blends alpha itself takes no separate key output; this is checked
                // before the key's value is read.
                if (changed is { SupportsAlphaBlending: true })
                    throw new AutomationException("invalid_arguments",
                        $"{outputDescription} carries its own key; it takes no separate key output.");
                if (alpha.Output.Value is null) unassignKey = true;
                else
                {
                    keyPlan = ScreenCreationOperations.PrepareNativeOutput(alpha.Output.Value, null, outputs);
                    // The key must be a different device from the position's output, compared by
                    // DeviceID.
                    if (keyPlan.Existing is { } keyId && keyId.DeviceID == changed?.DeviceID)
                        throw new AutomationException("invalid_arguments",
                            $"{outputDescription} is this position's output; the key needs a different output.");
                }
            }
            if (alpha.Target is { } keyTargetRequest)
            {
                // The key target is sized by the planned key output's mode, or else by the current
                // alpha output's mode; removing the key leaves nothing to size against.
                var keyMode = unassignKey ? null : keyPlan?.Mode ?? position.AlphaOutput.OutputDevice?.DeviceMode;
                if (keyMode is null) throw new AutomationException("conflict",
                    "The alpha key has no separate output; set alpha_key.output first.");
                keyTarget = NativeTarget(keyTargetRequest,
                    new Vector2<double>(keyMode.Size.X, keyMode.Size.Y));
            }
            if (alpha.BlackmagicMode.IsSpecified)
            {
                string native = AutomationArguments.RequireText(alpha.BlackmagicMode.Value, "blackmagic_mode");
                // The keyer is available only on a physical device that blends alpha and carries
                // Blackmagic key settings, and those settings are kept so the commit can write to
                // them.
                if (changed is not PhysicalDevice { SupportsAlphaBlending: true,
                        HardwareSettings: BlackMagicAlphaKeySettings hardware })
                    throw new AutomationException("not_supported", $"{outputDescription} has no Blackmagic keyer.");
                keyer = native switch
                {
                    "internal" => BlackmagicAlphaKeyType.Internal,
                    "external" => BlackmagicAlphaKeyType.External,
                    _ => throw new AutomationException("invalid_arguments", "alpha_key.blackmagic_mode must be internal or external.")
                };
                // The requested keyer must be one of the hardware's supported configurations.
                if (!hardware.SupportedAlphaKeyTypeConfigurations.Contains(keyer.Value))
                    throw new AutomationException("not_supported", $"{outputDescription} has no {native} keyer.");
                keyerSettings = hardware;
            }
        }
        // Commit: every value used below was validated above, and each change goes through the
        // undo stack passed in.
        return () =>
        {
            IDevice? assigned = null;
            if (outputPlan is not null)
            {
                // Devices are created or fetched only at commit time, then given the requested
                // mode and, when the plan is exclusive, unlinked from other screens before being
                // assigned below.
                assigned = outputPlan.CreateOrGet();
                ScreenCreationOperations.ApplyNativeOutputMode(assigned, outputPlan.Mode!, screens, stack);
                if (outputPlan.Exclusive) ScreenCreationOperations.UnlinkNativeOutput(assigned, screens, stack);
            }
            else if (modeOnly is not null && current is not null)
                ScreenCreationOperations.ApplyNativeOutputMode(current, modeOnly, screens, stack);
            IDevice? key = null;
            if (keyPlan is not null)
            {
                // The key device gets no mode of its own; it is only created or fetched, and
                // unlinked when exclusive.
                key = keyPlan.CreateOrGet();
                if (keyPlan.Exclusive) ScreenCreationOperations.UnlinkNativeOutput(key, screens, stack);
            }
            // Per-output settings go to the newly assigned device when there is one, otherwise to
            // the current device, and to nothing when the output was removed.
            IDevice? fill = unassign ? null : assigned ?? current;
            if (fill is not null)
            {
                // Each value is recorded as old value, new value and setter, so the stack can
                // reverse it.
                if (outputName is not null && fill is SoftDevice ndi)
                    AutomationScreens.NativeScreenValue(stack, ndi.SoftDeviceName, outputName, value => ndi.SoftDeviceName = value);
                if (outputName is not null && fill is PlaceholderDevice placeholder)
                    AutomationScreens.NativeScreenValue(stack, placeholder.PlaceholderDeviceName, outputName, value => placeholder.PlaceholderDeviceName = value);
                if (hdrFormat is { } format)
                    AutomationScreens.NativeScreenValue(stack, fill.SelectedHdrFormat, format, value => fill.SelectedHdrFormat = value);
                if (hdrOffset is { } offset)
                    AutomationScreens.NativeScreenValue(stack, fill.HdrMaxNitsOffset, offset, value => fill.HdrMaxNitsOffset = value);
                if (videoDelay is { } frames)
                    AutomationScreens.NativeScreenValue(stack, fill.VideoDelay, frames, value => fill.VideoDelay = value);
            }
            if (keyer is { } native && keyerSettings is { } hardware)
                AutomationScreens.NativeScreenValue(stack, hardware.AlphaKeyType, native, value => hardware.AlphaKeyType = value);
            // All position changes are grouped into one NativeOutputMutation over the arrangement
            // list: output assignment, target, aspect lock, rotation, colour, pins, alpha mode,
            // key output and key target.
            ScreenCreationOperations.NativeOutputMutation(screens, stack, () =>
            {
                // Removal wins over assignment; when neither applies, the main output device stays
                // as it is.
                if (unassign) position.MainOutput.OutputDevice = null;
                else if (assigned is not null) position.MainOutput.OutputDevice = assigned;
                target?.ApplyTo(position.MainOutput);
                if (locked is { } aspectLocked) position.IsAspectRatioLocked = aspectLocked;
                if (rotation is { } turned) position.Rotation = turned;
                colors.ForEach(change => change());
                if (pinsEnabled is { } on) position.CornerPinning.IsEnabled = on;
                pins.ForEach(change => change());
                if (alphaType is { } value) position.AlphaBlendMode = value;
                if (unassignKey) position.AlphaOutput.OutputDevice = null;
                else if (key is not null) position.AlphaOutput.OutputDevice = key;
                keyTarget?.ApplyTo(position.AlphaOutput);
            }, null, null);
        };
    }

    /// <summary>
    /// A position's output target — one of the mapped-screen modes (the whole output, or
    /// which of the halves, quarters or thirds it takes), or a custom subrect of the output.
    /// </summary>
    public sealed record NativeOutputTargetSpec(SubrectTargetMode Mode, int Index,
        Rect<double>? Custom)
    {
        /// <summary>The target's size on an output of the given size.</summary>
        public Vector2<double> SizeIn(Vector2<double> output) => Custom?.Size ?? Mode switch
        {
            SubrectTargetMode.TwoByOne => new(output.X / 2, output.Y),
            SubrectTargetMode.TwoByTwo => new(output.X / 2, output.Y / 2),
            SubrectTargetMode.ThreeByOne => new(output.X / 3, output.Y),
            _ => output
        };

        /// <summary>
        /// Custom mode writes only the subrect and the other modes write only the index, so the
        /// field that is not written keeps its old value.
        /// </summary>
        public void ApplyTo(HardwareScreenRectangleOptions output)
        {
            output.SubrectTargetMode = Mode;
            if (Custom is { } rect) output.Subrect = rect;
            else output.SubrectTargetIndex = Index;
        }
    }

    /// <summary>
    /// A position is always the size of its screen's first output target, so a requested
    /// width or height must be in range and match that size (as it will be after this change).
    /// </summary>
    private static void CheckNativePositionSize(ScreenPositionUpdateArgs args, ScreenArrangementBase screen,
        int index, NativeOutputTargetSpec? target, bool firstOutputChanges, Vector2<double> fillSize)
    {
        // Width and height are checked only to confirm they match; neither is ever written.
        int? width = args.Width.Value;
        int? height = args.Height.Value;
        if (width is null && height is null) return;
        // A null width or height passes these range tests; only given values must lie from 1 to
        // 16383.
        if (width is < 1 or > 16383 || height is < 1 or > 16383)
            throw new AutomationException("invalid_arguments", "width and height must be from 1 to 16383.");
        // The expected size starts as the first position's current subrect size.
        HardwareScreenRectangleOptions first = screen.Screens[0].MainOutput;
        var region = first.Subrect.Size;
        // A new target on position 0 sets the size directly; if the first output's mode changes, a
        // non-custom layout is re-measured on the new mode, while a custom subrect keeps its pixel
        // size.
        if (index == 0 && target is not null) region = target.SizeIn(fillSize);
        else if (firstOutputChanges && first.SubrectTargetMode != SubrectTargetMode.Custom)
            region = new NativeOutputTargetSpec(first.SubrectTargetMode, first.SubrectTargetIndex, null).SizeIn(fillSize);
        // Example: first position on quarters of 1920x1080 gives 960x540, so width 960 alone
        // passes and width 1280 is refused.
        var size = new Vector2<int>((int)Math.Round(region.X), (int)Math.Round(region.Y));
        if ((width ?? size.X) != size.X || (height ?? size.Y) != size.Y)
            throw new AutomationException("not_supported",
                $"On Windows a position is always the size of its screen's first output target ({size.X}x{size.Y}); change target instead of width or height.");
    }

    /// <summary>
    /// What one position addresses: the whole output, one of a layout's equal parts (left
    /// or right half; row-major quarter, rows and columns 0–1; left, centre or right third),
    /// or a custom subrect (x, y, width and height in output pixels, which must fit the output).
    /// </summary>
    public static NativeOutputTargetSpec NativeTarget(NativeOutputTargetRequest spec, Vector2<double> outputSize)
    {
        // Row and column default to 0, so halves and thirds need only a column.
        int row = spec.Row ?? 0;
        int column = spec.Column ?? 0;
        // The range refusal is built once and thrown from whichever layout case finds the row or
        // column out of range.
        AutomationException outside = new("invalid_arguments",
            "That row and column are outside the layout: halves have columns 0-1, quarters rows and columns 0-1, thirds columns 0-2.");
        if (!spec.Layout.IsSpecified)
            throw new AutomationException("invalid_arguments", "target.layout is required.");
        switch (AutomationArguments.RequireText(spec.Layout.Value, "layout"))
        {
            case "full":
                // A full target ignores row and column entirely.
                return new(SubrectTargetMode.Full, 0, null);
            case "halves":
                if (row != 0 || column is < 0 or > 1) throw outside;
                return new(SubrectTargetMode.TwoByOne, column, null);
            case "quarters":
                if (row is < 0 or > 1 || column is < 0 or > 1) throw outside;
                // Quarters are numbered row-major: row 1, column 0 gives index 2, and row 1,
                // column 1 gives 3.
                return new(SubrectTargetMode.TwoByTwo, row * 2 + column, null);
            case "thirds":
                if (row != 0 || column is < 0 or > 2) throw outside;
                return new(SubrectTargetMode.ThreeByOne, column, null);
            case "custom":
                if (spec.Width is not { } width || spec.Height is not { } height)
                    throw new AutomationException("invalid_arguments", "A custom target needs width and height in output pixels.");
                double custom_width = AutomationScreens.NativeScreenNumber(width, "target.width", 1, 16383);
                double custom_height = AutomationScreens.NativeScreenNumber(height, "target.height", 1, 16383);
                // The origin defaults to the output's top-left corner.
                double x = spec.X is { } at_x ? AutomationScreens.NativeScreenNumber(at_x, "target.x", 0, 16383) : 0;
                double y = spec.Y is { } at_y ? AutomationScreens.NativeScreenNumber(at_y, "target.y", 0, 16383) : 0;
                // A half-pixel tolerance lets rounded sizes fit: on a 1920-wide output, x 960 with
                // width 960.4 reaches 1920.4 and passes, while 961 would fail.
                if (outputSize.X <= 0 || outputSize.Y <= 0 || x + custom_width > outputSize.X + 0.5
                    || y + custom_height > outputSize.Y + 0.5)
                    throw new AutomationException("invalid_arguments",
                        $"The custom target must fit inside the output's {(int)outputSize.X}x{(int)outputSize.Y}.");
                return new(SubrectTargetMode.Custom, 0, new Rect<double>(new(x, y), new(custom_width, custom_height)));
            default:
                throw new AutomationException("invalid_arguments", "target.layout must be full, halves, quarters, thirds or custom.");
        }
    }

    /// <summary>
    /// Gives the lowercase kind strings that the rename check compares against and that error
    /// messages use.
    /// </summary>
    private static string NativeOutputKind(IDevice output) => output.DeviceType switch
    {
        DeviceType.NDI => "ndi",
        DeviceType.Placeholder => "placeholder",
        DeviceType.Screen => "display",
        DeviceType.BlackmagicCard => "card",
        _ => "unknown"
    };
}
