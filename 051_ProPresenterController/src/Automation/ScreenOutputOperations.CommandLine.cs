/*
 * Registers two automation operations over display outputs. A listing operation reports each known
 * output with its details, its fill or key assignments in screen arrangements and its selectable
 * modes, along with the modes offered for new NDI and placeholder outputs and the arrangement size
 * limits. An identify operation shows a name overlay on one connected output. Both read outputs
 * through the shared AutomationScreens instance, and identify resolves its target by device ID
 * before falling back to name. One timer per Register call hides every overlay five seconds after
 * the latest identify.
 */
using ProPresenter.DO.OutputConfiguration;
using Pro.Common.Mathematics;
using ProPresenterCore.ProCore.Interop;
using System.Windows.Threading;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.Controller.Automation;

public sealed class ScreenOutputOperations : IAutomationOperations
{
    private readonly ICoreManager _manager;
    private readonly AutomationScreens _screens;

    public ScreenOutputOperations(ICoreManager manager, AutomationScreens screens)
    {
        _manager = manager;
        _screens = screens;
    }

    public void Register(AutomationOperationRegistry registry)
    {
        // The identify handler's closure captures this timer, so each Register call owns its own.
        // The Tick handler stops the timer before hiding the overlays, so it fires once for each
        // Start.
        DispatcherTimer identifyTimer = new DispatcherTimer
        {
            Interval = TimeSpan.FromSeconds(5)
        };
        identifyTimer.Tick += (_, _) => {
            identifyTimer.Stop();
            _manager.HideAllMonitorIdentificationOverlays();
        };
        // The listing ignores its arguments. The NDI and placeholder mode lists are indexed by
        // position in their own sequences. The two literal integers fill MinDimension and
        // MaxDimension, following the record's parameter order.
        registry.Add<ScreenOutputsListResult>(
            "screens.outputs.list",
            _ => new ScreenOutputsListResult(
                _screens.NativeKnownOutputs().Select(NativeOutputDetails).ToArray(),
                new ScreenNewOutputModes(
                    SoftDevice.AvailableNDIModes.Select(
                        (mode, index) => AutomationScreens.NativeOutputMode(mode, index)).ToArray(),
                    NativePlaceholderModes().Select(
                        (mode, index) => AutomationScreens.NativeOutputMode(mode, index)).ToArray()),
                new ScreenOutputLimits(
                    SingleScreenArrangement.MaxMirroredScreens,
                    CombinedScreenArrangement.MaxRows,
                    CombinedScreenArrangement.MaxColumns,
                    EdgeBlendScreenArrangement.MaxScreens,
                    1,
                    16383)));
        registry.AddResult<ScreenOutputIdentifyArgs>(
            "screens.outputs.identify",
            (args, context) =>
            {
                IDevice output = NativeOutput(
                    AutomationArguments.RequireText(args.OutputId, "output_id"));
                // This check runs before the dry-run branch, so a dry run against a disconnected
                // output, or one without a device ID, still fails with "unavailable".
                if (!output.IsAttached || string.IsNullOrEmpty(output.DeviceID))
                {
                    throw new AutomationException(
                        "unavailable",
                        $"{output.Name} is not connected, so it cannot show its name.");
                }

                var reference = AutomationScreens.NativeOutputReference(output);
                // A dry run returns only the preview and never shows an overlay or touches the
                // timer.
                if (context.DryRun)
                {
                    return AutomationResult.Success(
                        AutomationPayload
                            .Of(AutomationArguments.PreviewOf(
                                new ScreenOutputIdentifyPreview(reference))));
                }

                if (_manager.ProCore.ShowIdentificationOverlay(output.DeviceID) != ProResult.Success)
                {
                    throw new AutomationException(
                        "unavailable",
                        $"ProPresenter could not identify {output.Name}.");
                }

                // Stopping and then starting restarts the full interval. Repeated identifies
                // therefore keep the overlay up until five seconds after the most recent call. The
                // 5 reported in the result repeats the timer interval, so changing one means
                // changing the other.
                identifyTimer.Stop();
                identifyTimer.Start();
                return AutomationResult.Success(
                    AutomationPayload.Of(
                        new ScreenOutputIdentifyResult(reference, 5)));
            });
    }

    /// <summary>
    /// An exact, case-sensitive device ID match takes precedence. Only when none exists are names
    /// compared ignoring case. For example, with outputs named "Stage" and "stage", the ID "STAGE"
    /// matches neither by ID, matches both by name, and raises "conflict".
    /// </summary>
    private IDevice NativeOutput(string id)
    {
        // The outputs are materialised once, so the ID pass and the name pass see the same
        // snapshot.
        IDevice[] outputs = _screens.NativeKnownOutputs().ToArray();
        IDevice? match = outputs.FirstOrDefault(output => output.DeviceID == id);
        if (match is not null)
        {
            return match;
        }

        IDevice[] byName = outputs.Where(
            output => string.Equals(output.Name, id, StringComparison.OrdinalIgnoreCase)).ToArray();
        return byName.Length switch
        {
            0 => throw new AutomationException(
                "not_found", $"No output matches {id}; see screens.outputs.list."),
            1 => byName[0],
            _ => throw new AutomationException(
                "conflict", $"More than one output is named {id}; use an ID.")
        };
    }

    /// <summary>
    /// Assignments are found by scanning every position of every arrangement and recording the role
    /// this output plays there. The details record then renames several reference fields, for
    /// example Attached becomes Active.
    /// </summary>
    private ScreenOutputDetails NativeOutputDetails(IDevice output)
    {
        AutomationOutputReference reference = AutomationScreens.NativeOutputReference(output);
        List<ScreenOutputAssignment> assignments = [];
        foreach (ScreenArrangementBase arrangement in _screens.NativeScreens)
        {
            for (int position = 0; position < arrangement.Screens.Length; position++)
            {
                Screen screen = arrangement.Screens[position];
                // An output without a device ID gets no assignments, which also prevents it from
                // matching screens whose devices have null IDs. Fill is tested first, so a device
                // used as both main and alpha output at one position is recorded only as "fill".
                string? role = output.DeviceID is null
                    ? null
                    : screen.MainOutput.OutputDevice?.DeviceID == output.DeviceID
                    ? "fill"
                    : screen.AlphaOutput.OutputDevice?.DeviceID == output.DeviceID
                        ? "key"
                        : null;
                if (role is not null)
                {
                    assignments.Add(new ScreenOutputAssignment(
                        arrangement.ID.ToString(),
                        arrangement.Name,
                        position,
                        role));
                }
            }
        }

        // An empty serial is reported as null. ModeIndex is given only for physical devices with a
        // non-negative index. CustomModes is true for soft and placeholder devices.
        return new ScreenOutputDetails(
            reference.Id,
            reference.Name,
            reference.Kind,
            reference.DeviceName,
            reference.Model,
            reference.Width,
            reference.Height,
            reference.RefreshRate,
            reference.Attached,
            reference.Placeholder,
            string.IsNullOrEmpty(output.Serial) ? null : output.Serial,
            output.IsPrimaryMonitor,
            output.SupportsAlphaBlending,
            output.SupportsHdrRendering,
            AutomationScreens.NativeOutputMode(output.DeviceMode),
            output is PhysicalDevice && output.ModeIndex >= 0 ? output.ModeIndex : null,
            NativeSelectableOutputModes(output).Select(
                (mode, index) => AutomationScreens.NativeOutputMode(mode, index)).ToArray(),
            output is SoftDevice or PlaceholderDevice,
            assignments);
    }

    /// <summary>
    /// Device types outside the three handled here yield an empty mode list.
    /// </summary>
    public static IEnumerable<IDeviceMode> NativeSelectableOutputModes(
        IDevice output) => output switch
    {
        PhysicalDevice physical => physical.AvailableModes,
        SoftDevice => SoftDevice.AvailableNDIModes,
        PlaceholderDevice => NativePlaceholderModes(),
        _ => []
    };

    /// <summary>
    /// 1920x1080 is placed first, followed by each NDI mode size. Distinct keeps the first
    /// occurrence of each size under the size type's equality, and each remaining size becomes a
    /// placeholder mode.
    /// </summary>
    public static IEnumerable<IDeviceMode> NativePlaceholderModes() =>
        SoftDevice.AvailableNDIModes.Select(mode => mode.Size)
            .Prepend(new Vector2<int>(1920, 1080))
            .Distinct()
            .Select(size => new PlaceholderDeviceMode(size.X, size.Y));

    internal sealed record ScreenOutputIdentifyArgs(
        string? OutputId = null
    );
    internal sealed record ScreenOutputIdentifyPreview(
        AutomationOutputReference Output
    );
    internal sealed record ScreenOutputIdentifyResult(
        AutomationOutputReference Output,
        int Seconds
    );
    internal sealed record ScreenOutputAssignment(
        string ScreenId,
        string ScreenName,
        int Position,
        string Role
    );
    internal sealed record ScreenOutputDetails(
        string Id,
        string Name,
        string Kind,
        string Device,
        string Model,
        int Width,
        int Height,
        double RefreshRate,
        bool Active,
        bool Placeholder,
        string? Serial,
        bool MainDisplay,
        bool SupportsAlphaKey,
        bool SupportsHdr,
        AutomationOutputMode Mode,
        int? ModeIndex,
        AutomationOutputMode[] Modes,
        bool CustomModes,
        List<ScreenOutputAssignment> AssignedTo
    );
    internal sealed record ScreenNewOutputModes(
        AutomationOutputMode[] Ndi,
        AutomationOutputMode[] Placeholder
    );
    /// <summary>
    /// Carries the arrangement maxima read from the arrangement classes, plus the dimension bounds
    /// set in the listing operation.
    /// </summary>
    internal sealed record ScreenOutputLimits(
        int MirroredOutputs,
        int GroupedRows,
        int GroupedColumns,
        int EdgeBlendOutputs,
        int MinDimension,
        int MaxDimension
    );
    /// <summary>
    /// This record is the complete payload of screens.outputs.list.
    /// </summary>
    internal sealed record ScreenOutputsListResult(
        ScreenOutputDetails[] Outputs,
        ScreenNewOutputModes NewOutputModes,
        ScreenOutputLimits Limits
    );
}
