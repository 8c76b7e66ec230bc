using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using ProPresenter.DO.OutputConfiguration;
using Vector2 = Pro.Common.Mathematics.Vector2<double>;

namespace ProPresenter.Controller.Automation;

/// <summary>Reads the screen layout and the outputs its screens are assigned to.</summary>
public sealed class AutomationScreens(IOutputConfiguration outputConfiguration)
{
    readonly IOutputConfiguration _outputConfiguration = outputConfiguration;

    /// <summary>Every screen arrangement, in the order the desktop shows them.</summary>
    public IEnumerable<ScreenArrangementBase> NativeScreens => _outputConfiguration.ArrangementScreens;

    /// <summary>Changes a value and records the change, so an undo returns the previous one.</summary>
    public static void NativeScreenValue<T>(Pro.Common.Components.Reversibility.IUndoStack stack, T previous, T next,
        Action<T> set)
    {
        // An unchanged value neither calls the setter nor adds an undo entry.
        if (EqualityComparer<T>.Default.Equals(previous, next)) return;
        set(next);
        // Apply first, then record, so a set that throws leaves no undo entry; undo restores the
        // previous value and redo applies the next one again.
        stack.Commit(() => set(previous), () => set(next));
    }

    /// <summary>Finds a screen by its ID or, when that misses, by its unique name; nothing else resolves.</summary>
    public ScreenArrangementBase NativeScreen(string id)
    {
        // Snapshot once so the ID lookup and the name lookup see the same set of screens.
        var screens = NativeScreens.ToArray();
        // An ID that parses but matches no screen falls through to the name lookup, so a screen
        // whose name looks like a GUID can still be found.
        if (Guid.TryParse(id, out var uuid)
            && screens.FirstOrDefault(screen => screen.ID == uuid) is { } exact) return exact;
        // Ordinal, case-insensitive: names differing only in case count as the same name and
        // resolve to a conflict rather than one screen.
        var named = screens.Where(screen => string.Equals(screen.Name, id, StringComparison.OrdinalIgnoreCase))
                           .ToArray();
        // Zero matches is not_found and two or more is conflict; only an exact single match is
        // returned.
        return named.Length switch
        {
            1 => named[0],
            0 => throw new AutomationException("not_found", $"No screen matches {id}."),
            _ => throw new AutomationException("conflict", $"More than one screen is named {id}; use an ID."),
        };
    }

    /// <summary>Finds a screen that is also shown, so a picture has somewhere to go.</summary>
    public ScreenArrangementBase NativeEnabledScreen(string id)
    {
        var screen = NativeScreen(id);
        // Lookup failures from NativeScreen pass through unchanged; only a found but disabled
        // screen is refused here.
        if (!screen.IsEnabled)
        {
            throw new AutomationException("conflict", $"{screen.Name} is disabled, so it shows nothing.");
        }

        return screen;
    }

    /// <summary>Refuses to switch off the only screen that is still on, which would leave nothing shown at all.</summary>
    public void RequireAnotherEnabledScreen(ScreenArrangementBase screen)
    {
        // The screen itself is excluded by reference, whether or not it is enabled now. With no
        // other enabled screen, including an empty layout, this throws.
        if (!NativeScreens.Any(other => !ReferenceEquals(other, screen) && other.IsEnabled))
        {
            throw new AutomationException("conflict", $"{screen.Name} is the only enabled screen; at least one must stay enabled.");
        }
    }

    /// <summary>The collection a screen belongs to, stage or audience.</summary>
    public ScreenArrangementCollectionBase NativeScreenCollection(ScreenArrangementBase screen) =>
        screen.ScreenTargetType == ScreenTargetType.Stage ? _outputConfiguration.StageArrangementScreens
                                                          : _outputConfiguration.AudienceArrangementScreens;

    /// <summary>The attached outputs plus those the screens are assigned to, once per identifier.</summary>
    public IEnumerable<IDevice> NativeKnownOutputs() =>
        PhysicalDevice.AttachedPhysicalDevices.Cast<IDevice>()
                      .Concat(NativeScreens.SelectMany(screen => screen.Screens)
                                            .SelectMany(position => new[]
                                            {
                                                position.MainOutput.OutputDevice,
                                                position.AlphaOutput.OutputDevice,
                                            })
                                            .OfType<IDevice>())
                      .DistinctBy(output => output.DeviceID);

    /// <summary>Describes a screen together with its positions and edge blends.</summary>
    public static AutomationScreenDescription NativeScreenDescription(ScreenArrangementBase screen) => new(
        screen.ID.ToString(),
        screen.Name,
        screen.ScreenTargetType == ScreenTargetType.Stage ? "stage" : "audience",
        screen.IsEnabled,
        (int)screen.TotalSize.X,
        (int)screen.TotalSize.Y,
        screen is CombinedScreenArrangement grouped ? new("grouped", grouped.RowCount, grouped.ColumnCount)
                                                    : new(ScreenArrangementOperations.Kind(screen.ArrangementType), Outputs: screen.Screens.Length),
        screen.BackgroundEnabled,
        AutomationArguments.Hex(screen.BackgroundColor ?? System.Windows.Media.Colors.Black),
        screen.Screens.Select(position => NativePositionDescription(position, screen is not EdgeBlendScreenArrangement))
              .ToArray(),
        screen is EdgeBlendScreenArrangement edgeBlending
            ? edgeBlending.EdgeBlends.Select(NativeBlendDescription).ToArray()
            : []);

    /// <summary>Describes a position, omitting the alpha key source when the output is not set up to use one.</summary>
    public static AutomationScreenPositionDescription NativePositionDescription(Screen position, bool allowsRotation)
    {
        var output = position.MainOutput.OutputDevice;
        var alpha = position.AlphaOutput.OutputDevice;
        var colour = position.ColorAdjustment;
        var corners = position.CornerPinning;
        // Status order matters: no output is unconfigured; a validation error or a conflict is
        // invalid even when attached; a placeholder or detached output is configured; only then
        // connected. The HDR offset is divided by 100 and rounded to thousandths, away from zero:
        // 123.45 becomes 1234.5, then 1235, then 1.235. With no output it reads 0. The alpha key
        // type is read only when the main output is a physical device with Blackmagic alpha key
        // settings, and is null otherwise.
        return new(
            position.ID.ToString(), (int)position.Bounds.Position.X, (int)position.Bounds.Position.Y,
            (int)position.Bounds.Size.X, (int)position.Bounds.Size.Y, position.Rotation,
            position.IsAspectRatioLocked, allowsRotation,
            output is null ? "unconfigured"
                           : output.ValidationError is not null || position.MainOutput.IsConflicting ? "invalid"
                                             : output.DeviceType == DeviceType.Placeholder || !output.IsAttached ? "configured" : "connected",
            output is null ? null : NativeOutputReference(output),
            output is null ? null : NativeOutputTarget(position.MainOutput),
            output is null ? null : NativeOutputMode(output.DeviceMode), output?.VideoDelay,
            output is null ? null : output.SelectedHdrFormat switch { HdrFormats.Rec2100PQ => "pq", HdrFormats.Rec2100HLG => "hlg", _ => "sdr" },
            System.Math.Round((output?.HdrMaxNitsOffset ?? 0) * 10d, MidpointRounding.AwayFromZero) / 1000,
            new(colour.RedLevel, colour.GreenLevel, colour.BlueLevel, colour.Gamma, colour.BlackLevel),
            new(corners.IsEnabled, NativeScreenPoint(corners.TopLeft), NativeScreenPoint(corners.TopRight),
                NativeScreenPoint(corners.BottomLeft), NativeScreenPoint(corners.BottomRight)),
            new AutomationAlphaKeyDescription(
                position.AlphaBlendMode switch { AlphaBlendMode.Premultiplied => "premultiplied",
                                                 AlphaBlendMode.Straight => "straight", _ => "none" },
                alpha is null ? null : NativeOutputReference(alpha),
                alpha is null ? null : NativeOutputTarget(position.AlphaOutput),
                output is PhysicalDevice { HardwareSettings: BlackMagicAlphaKeySettings settings } ?
                    settings.AlphaKeyType == BlackmagicAlphaKeyType.Internal ? "internal" : "external" : null));
    }

    /// <summary>Carries a point over in the shape the description uses.</summary>
    public static AutomationScreenPoint NativeScreenPoint(Vector2 point) => new(point.X, point.Y);

    /// <summary>Names the render subrectangle the way the outputs window offers it, as a target plus an index.</summary>
    public static AutomationOutputTarget NativeOutputTarget(HardwareScreenRectangleOptions output) =>
        output.SubrectTargetMode == SubrectTargetMode.Custom
            ? new("custom", System.Math.Round(output.Subrect.Position.X, MidpointRounding.AwayFromZero),
                  System.Math.Round(output.Subrect.Position.Y, MidpointRounding.AwayFromZero),
                  System.Math.Round(output.Subrect.Size.X, MidpointRounding.AwayFromZero),
                  System.Math.Round(output.Subrect.Size.Y, MidpointRounding.AwayFromZero))
            : new(output.SubrectTargetMode switch { SubrectTargetMode.TwoByOne => "halves", SubrectTargetMode.TwoByTwo => "quarters",
                                                    SubrectTargetMode.ThreeByOne => "thirds", _ => "full" },
                  Count: output.SubrectTargetMode == SubrectTargetMode.Full ? null
                        : output.SubrectTargetMode == SubrectTargetMode.TwoByTwo ? output.SubrectTargetIndex / 2 : 0,
                  Index: output.SubrectTargetMode == SubrectTargetMode.Full ? null
                        : output.SubrectTargetMode == SubrectTargetMode.TwoByTwo ? output.SubrectTargetIndex % 2 : output.SubrectTargetIndex);

    /// <summary>Reads an output's identity and current mode.</summary>
    public static AutomationOutputReference NativeOutputReference(IDevice output) =>
        new(output.DeviceID, output.Name, output.DeviceType switch
        {
            DeviceType.Screen => "display", DeviceType.BlackmagicCard => "card",
            DeviceType.NDI => "ndi", DeviceType.Placeholder => "placeholder", _ => "unknown",
        }, string.IsNullOrEmpty(output.DeviceName) ? null : output.DeviceName, string.IsNullOrEmpty(output.Model) ? null : output.Model,
        output.DeviceMode.Size.X, output.DeviceMode.Size.Y, output.DeviceMode.RefreshRate, output.IsAttached,
        output.DeviceType == DeviceType.Placeholder);

    /// <summary>Reads a display mode in the shape a choice is specified in.</summary>
    public static AutomationOutputMode NativeOutputMode(IDeviceMode mode, int? index = null) =>
        new(mode.Name, mode.Size.X, mode.Size.Y, System.Math.Round(mode.RefreshRate, 3, MidpointRounding.AwayFromZero), mode.Interlaced, index);

    /// <summary>
    /// The index is zero-based, from the blend's place in the list; the label is one-based, so
    /// index 0 is "Blend 1". The width is rounded to two decimals, away from zero: 0.125 becomes
    /// 0.13.
    /// </summary>
    public static AutomationEdgeBlendDescription NativeBlendDescription(EdgeBlendOptions blend, int index) => new(
        index, $"Blend {index + 1}", System.Math.Round(blend.Width, 2, MidpointRounding.AwayFromZero),
        NativeBlendSideDescription(blend.FirstScreen), NativeBlendSideDescription(blend.SecondScreen));

    /// <summary>
    /// The black level comes from the screen's own blend compensation, not from this blend side. A
    /// blend mode that is neither cubic nor quadratic is reported as linear.
    /// </summary>
    public static AutomationEdgeBlendSideDescription NativeBlendSideDescription(BlendScreen side) => new(
        side.Screen.ID.ToString(),
        side.BlendMode switch { BlendMode.Cubic => "cubic", BlendMode.Quadratic => "quadratic", _ => "linear" },
        side.Radius, side.Gamma, side.Intensity, side.Screen.BlendCompensation.BlackLevel);

    /// <summary>Reads a screen number, refusing a value that is not finite or out of range.</summary>
    public static double NativeScreenNumber(double value, string name, double minimum, double maximum)
    {
        // NaN fails every comparison, so it is refused explicitly, as are both infinities. Both
        // bounds are inclusive.
        if (!double.IsFinite(value) || value < minimum || value > maximum)
        {
            throw new AutomationException("invalid_arguments", $"{name} must be from {minimum} to {maximum}.");
        }

        return value;
    }
}

/// <param name="Id">the arrangement's identifier.</param>
/// <param name="Name">the name shown in the outputs window and used to choose it.</param>
/// <param name="Type"><c>audience</c> or <c>stage</c>.</param>
/// <param name="Enabled">whether the arrangement is shown at all.</param>
/// <param name="Width">the total width in pixels.</param>
/// <param name="Height">the total height in pixels.</param>
/// <param name="Arrangement">how the arrangement is put together, and its grid for a grouped one.</param>
/// <param name="BackgroundColorEnabled">whether a colour is shown behind the screen.</param>
/// <param name="BackgroundColor">the colour behind the screen, as a hexadecimal value.</param>
/// <param name="Positions">the screens in the arrangement.</param>
/// <param name="EdgeBlends">the blends between touching screens, only on an edge-blended arrangement.</param>
public sealed record AutomationScreenDescription(
    string Id,
    string Name,
    string Type,
    bool Enabled,
    int Width,
    int Height,
    AutomationScreenArrangementDescription Arrangement,
    bool BackgroundColorEnabled,
    string BackgroundColor,
    AutomationScreenPositionDescription[] Positions,
    AutomationEdgeBlendDescription[] EdgeBlends);
