using Pro.UI.DialogService;
using Pro.Common.Collections;
using Pro.Common.Strings;
using Pro.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Utility;

namespace ProPresenter.DO.OutputConfiguration
{
    /// <summary>
    /// Shared rules for placing output devices on hardware rectangles across every screen
    /// arrangement.
    /// </summary>
    public static class ScreenConfigHelper
    {
        /// <summary>
        /// Gives the new placeholder a name that no other placeholder uses. The target's current
        /// placeholder frees its name only when it appears exactly once; if other rectangles still
        /// hold it, its name stays taken.
        /// </summary>
        public static void UpdatePlaceholderDeviceName(IEnumerable<PlaceholderDevice> placeholderDevices, PlaceholderDevice targetDevice, PlaceholderDevice newDevice)
        {
            var devices = placeholderDevices;
            // GetDevices yields one entry per configured rectangle rather than distinct devices,
            // so this count is how many rectangles and temporary devices hold the target.
            var sharedDevice = devices.GroupBy(d => d).FirstOrDefault(g => g.Key == targetDevice);
            int matches = sharedDevice?.Count() ?? 0;
            if (targetDevice != null && matches == 1)
            {
                devices = devices.Except([targetDevice]);
            }
            // A placeholder already in the list keeps its existing name.
            if (newDevice is not null && !devices.Contains(newDevice))
            {
                newDevice.PlaceholderDeviceName = newDevice.PlaceholderDeviceName.DuplicateName(devices, d => d.Name);
            }
        }

        public static AssignOutputButtons? ShowConflictDialog()
        {
            return MessageDialogService.ShowDialog<AssignOutputButtons>(LocalizedStrings.Get("SCREEN_CONFIGURATION_CONFLICT_ALERT_title"),
                                                                                             LocalizedStrings.Get("SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext"),
                                                                                             AssignOutputButtons.Cancel | AssignOutputButtons.AssignToAll | AssignOutputButtons.ReassignToNew,
                                                                                             AssignOutputButtons.ReassignToNew);
        }

        public static bool CanAssignDevice(IDevice device,
                                           IDeviceMode mode,
                                           HardwareScreenRectangleOptions targetRectangle)
        {
            // True when the assignment would change something: a different device from the one the
            // target holds, or the same device in another mode. A null target rectangle counts as
            // a different device.
            return device != null && (device != targetRectangle?.OutputDevice || device == targetRectangle.OutputDevice && device.DeviceMode != mode);
        }

        /// <summary>
        /// Assigns a new device to a target rectangle, handling potential conflicts based on user input or provided defaults.
        /// </summary>
        /// <remarks>This method manages device assignment across multiple screen arrangements, ensuring
        /// no conflicts arise. If a conflict is detected, it prompts the user unless in a unit test environment, where a
        /// default conflict resolution strategy can be specified.</remarks>
        /// <param name="screenArrangements">A collection of screen arrangements that define the layout and configuration of screens.</param>
        /// <param name="tempDevices">An enumerable of temporary devices used during the assignment process.</param>
        /// <param name="screenTargetType">The target type of the screen where the device is being assigned.</param>
        /// <param name="targetRectangle">The rectangle defining the output area for the assigned device.</param>
        /// <param name="device">The device to be assigned to the target rectangle.</param>
        /// <param name="mode">The mode in which the device should operate.</param>
        /// <param name="defaultConflict">The default AssignOutputButtons value to use when a device assignment conflict is detected and displayed.</param>
        public static void AssignDevice(IEnumerable<ScreenArrangementBase> screenArrangements,
                                        IEnumerable<IDevice> tempDevices,
                                        ScreenTargetType? screenTargetType,
                                        HardwareScreenRectangleOptions targetRectangle,
                                        IDevice device,
                                        IDeviceMode mode,
                                        Action<IDevice> addArrangementCallback,
                                        AssignOutputButtons defaultConflict = AssignOutputButtons.Cancel)
        {
            // Naming considers devices in all arrangements plus tempDevices that are not yet
            // placed in one.
            UpdatePlaceholderDeviceName(screenArrangements.GetDevices().Concat(tempDevices).OfType<PlaceholderDevice>(), targetRectangle?.OutputDevice as PlaceholderDevice, device as PlaceholderDevice);

            // Conflicts are other configured rectangles holding the same device by reference.
            // Rectangles holding placeholders are never counted.
            var conflicts = screenArrangements.GetConflictingRectangles(device, targetRectangle);

            // Prompt only when the target lies in one of these arrangements or a new arrangement
            // is being added. A target outside them is assigned without asking.
            if (conflicts.Any() && (screenArrangements.Any(a => a.Screens.SelectMany(s => s.HardwareRectangles).Contains(targetRectangle)) || screenTargetType != null))  // check if the target arrangement has a conflict with the new device
            {
                AssignOutputButtons? selection = defaultConflict;
                // Tests use defaultConflict without a dialog. With the default Cancel, nothing is
                // assigned.
                if (UnitTestDetector.IsInUnitTest is false)
                {
                    selection = ShowConflictDialog();
                }

                // A dismissed dialog returns null and is treated as Cancel.
                if (!selection.HasValue || selection.Value == AssignOutputButtons.Cancel)
                {
                    return;
                }

                // ReassignToNew clears the device from the other rectangles. AssignToAll leaves
                // them, so the device ends up shared.
                if (selection.Value == AssignOutputButtons.ReassignToNew)
                {
                    conflicts.ForEach(s => s.OutputDevice = null);
                }
            }
            // We are safe to assign the device to our target rectangle.
            if (screenTargetType != null)
            {
                // With a target type, the device goes to a new arrangement through the callback
                // and targetRectangle is left unchanged. A null callback assigns nothing.
                addArrangementCallback?.Invoke(device);
            }
            else if (targetRectangle != null)
            {
                targetRectangle.OutputDevice = device;
            }
            // device is dereferenced here, so it must not be null. Placeholders are skipped, as is
            // any mode that is not a DeviceMode.
            if (device.DeviceType != DeviceType.Placeholder
            && mode is DeviceMode d)
            {
                device.ChangeMode(d);
            }
        }

        /// <summary>
        /// Returns all distinct, non-null output devices from the given screen arrangements.
        /// </summary>
        /// <param name="screenArrangements">The screen arrangements to inspect.</param>
        /// <returns>An enumerable containing the distinct devices.</returns>
        public static IEnumerable<IDevice> GetDevices(this IEnumerable<ScreenArrangementBase> screenArrangements) =>
            screenArrangements.GetConfiguredHardwareRectanglesIncludingPlaceholders().Select(r => r.OutputDevice).NonNull();

        /// <summary>
        /// Returns all hardware screen rectangles that have an assigned output device across all screen arrangements.
        /// </summary>
        /// <param name="screenArrangements">The screen arrangements to inspect.</param>
        /// <returns>An enumerable containing only the configured hardware screen rectangles.</returns>
        public static IEnumerable<HardwareScreenRectangleOptions> GetConfiguredHardwareRectangles(this IEnumerable<ScreenArrangementBase> screenArrangements) =>
            screenArrangements.GetConfiguredHardwareRectanglesIncludingPlaceholders().Where(r => r.OutputDevice is not PlaceholderDevice);

        /// <summary>
        /// Returns all hardware screen rectangles that use the specified device, excluding the specified target rectangle.
        /// </summary>
        /// <param name="screenArrangements">The screen arrangements to inspect.</param>
        /// <param name="device">The device to search for (matched by reference).</param>
        /// <param name="targetRectangle">The rectangle to exclude from the results.</param>
        /// <returns>An enumerable containing rectangles that use the device but are not the target rectangle.</returns>
        public static HardwareScreenRectangleOptions[] GetConflictingRectangles(this IEnumerable<ScreenArrangementBase> screenArrangements, IDevice device, HardwareScreenRectangleOptions targetRectangle) =>
            GetConfiguredHardwareRectangles(screenArrangements).Where(s => s.OutputDevice == device && s != targetRectangle).ToArray();

        /// <summary>
        /// Only rectangles marked IsConfigured count here, placeholders included. The public
        /// queries filter from this set.
        /// </summary>
        private static IEnumerable<HardwareScreenRectangleOptions> GetConfiguredHardwareRectanglesIncludingPlaceholders(this IEnumerable<ScreenArrangementBase> screenArrangements) =>
                    screenArrangements.SelectMany(a => a.Screens)
                                      .SelectMany(s => s.HardwareRectangles)
                                      .Where(r => r.IsConfigured);
    }
}
