/*
 * Assigns output devices to the hardware rectangles of screen arrangements and finds rectangles
 * that already use a device. The extension methods flatten arrangements into screens and then into
 * configured hardware rectangles. AssignDevice first renames a placeholder device that is being
 * added, then looks for conflicts among non-placeholder rectangles. It then either asks the user
 * how to resolve a conflict or applies the assignment directly. The assignment goes either to a
 * callback that adds an arrangement or onto the target rectangle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.DO.OutputConfiguration;

public static class ScreenConfigHelper
{
    public static void UpdatePlaceholderDeviceName(IEnumerable<PlaceholderDevice> placeholderDevices, PlaceholderDevice targetDevice, PlaceholderDevice newDevice)
    {
        IEnumerable<PlaceholderDevice> source = placeholderDevices;
        IEnumerable<PlaceholderDevice> enumerable = source;
        // Counts how often the device being replaced appears. Its name is dropped from the taken
        // names only when this rectangle is its sole use. If it appears twice, its name stays
        // reserved.
        int targetCount = source.GroupBy(d => d).FirstOrDefault(g => g.Key == targetDevice)?.Count() ?? 0;
        if (targetDevice != null && targetCount == 1)
        {
            enumerable = source.Except(targetDevice);
        }

        // A new device that is not already in use gets a name passed through DuplicateName against
        // the names of the remaining devices.
        if (newDevice != null && !enumerable.Contains(newDevice))
        {
            newDevice.PlaceholderDeviceName = newDevice.PlaceholderDeviceName.DuplicateName(enumerable, (PlaceholderDevice d) => d.Name);
        }
    }

    public static AssignOutputButtons? ShowConflictDialog()
    {
        return MessageDialogService.ShowDialog(
            LocalizedStrings.Get("SCREEN_CONFIGURATION_CONFLICT_ALERT_title"), 
            LocalizedStrings.Get("SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext"),
            AssignOutputButtons.Cancel | AssignOutputButtons.AssignToAll | AssignOutputButtons.ReassignToNew,
            AssignOutputButtons.ReassignToNew);
    }
    
    public static bool CanAssignDevice(IDevice device, IDeviceMode mode, HardwareScreenRectangleOptions targetRectangle)
    {
        if (device == null)
        {
            return false;
        }

        // A null target rectangle makes any non-null device assignable. Otherwise the device must
        // differ from the rectangle's current device, or be the same device with a different mode.
        return device != targetRectangle?.OutputDevice || (device == targetRectangle.OutputDevice && device.DeviceMode != mode);
    }

    public static void AssignDevice(IEnumerable<ScreenArrangementBase> screenArrangements, IEnumerable<IDevice> tempDevices, ScreenTargetType? screenTargetType, HardwareScreenRectangleOptions targetRectangle, IDevice device, IDeviceMode mode, Action<IDevice> addArrangementCallback, AssignOutputButtons defaultConflict = AssignOutputButtons.Cancel)
    {
        // A set screenTargetType means a new arrangement is being created through the callback, so
        // the rectangle is not touched. Mode changes apply only to real devices and only when the
        // mode is a concrete DeviceMode.
        void OnComplete()
        {
            if (screenTargetType != null)
            {
                addArrangementCallback?.Invoke(device);
            }
            else if (targetRectangle != null)
            {
                targetRectangle.OutputDevice = device;
            }

            if (device.DeviceType != DeviceType.Placeholder && mode is DeviceMode deviceMode)
            {
                device.ChangeMode(deviceMode);
            }
        }
                
        // Renaming happens before the conflict check, against every device already placed plus the
        // temporary ones.
        UpdatePlaceholderDeviceName(screenArrangements.GetDevices().Concat(tempDevices).OfType<PlaceholderDevice>(), targetRectangle?.OutputDevice as PlaceholderDevice, device as PlaceholderDevice);

        HardwareScreenRectangleOptions[] conflictRects = screenArrangements.GetConflictingRectangles(device, targetRectangle);
        if (conflictRects.Any())
        {
            // A prompt is shown only when the target rectangle belongs to one of these
            // arrangements or a new arrangement is being created. Otherwise the assignment goes
            // ahead despite the conflicts.
            if (screenArrangements.Any(a => a.Screens.SelectMany(s=>s.HardwareRectangles).Contains(targetRectangle)) || screenTargetType != null)
            {
                // Under unit tests no dialog is shown and defaultConflict decides, which is Cancel
                // unless the caller passes otherwise.
                AssignOutputButtons? dialogResult = defaultConflict;
                if (!UnitTestDetector.IsInUnitTest)
                {
                    dialogResult = ShowConflictDialog();
                }

                // A null or Cancel result leaves everything unchanged.
                if (dialogResult != null && dialogResult != AssignOutputButtons.Cancel)
                {
                    // ReassignToNew removes the device from the conflicting rectangles.
                    // AssignToAll keeps them, so the device ends up driving several rectangles.
                    if (dialogResult == AssignOutputButtons.ReassignToNew)
                    {
                        conflictRects.ForEach(s => s.OutputDevice = null);
                    }

                    OnComplete();
                }
            }
            else
            {
                OnComplete();
            }
        }
        else
        {
            OnComplete();
        }
    }
    
    /// <summary>
    /// Includes placeholder devices; rectangles without a device are skipped.
    /// </summary>
    public static IEnumerable<IDevice> GetDevices(this IEnumerable<ScreenArrangementBase> screenArrangements)
    {
        return screenArrangements.GetConfiguredHardwareRectanglesIncludingPlaceholders().Select(r => r.OutputDevice).NonNull();
    }

    /// <summary>
    /// Drops rectangles whose device is a placeholder, so placeholders never count as conflicts.
    /// </summary>
    public static IEnumerable<HardwareScreenRectangleOptions> GetConfiguredHardwareRectangles(this IEnumerable<ScreenArrangementBase> screenArrangements)
    {
        return screenArrangements.GetConfiguredHardwareRectanglesIncludingPlaceholders().Where(r => r.OutputDevice is not PlaceholderDevice);
    }

    /// <summary>
    /// Returns the other configured rectangles already showing this device, excluding the target
    /// rectangle itself.
    /// </summary>
    public static HardwareScreenRectangleOptions[] GetConflictingRectangles(this IEnumerable<ScreenArrangementBase> screenArrangements, IDevice device, HardwareScreenRectangleOptions targetRectangle)
    {
        return screenArrangements.GetConfiguredHardwareRectangles().Where(s => s.OutputDevice == device && s != targetRectangle).ToArray();
    }
    
    /// <summary>
    /// Only rectangles flagged IsConfigured are returned.
    /// </summary>
    static IEnumerable<HardwareScreenRectangleOptions> GetConfiguredHardwareRectanglesIncludingPlaceholders(this IEnumerable<ScreenArrangementBase> screenArrangements)
    {
        return screenArrangements.SelectMany(a => a.Screens)
            .SelectMany(s => s.HardwareRectangles)
            .Where(r => r.IsConfigured);
    }
}
