/*
 * Opens a custom size dialog seeded with a default mode and, when the dialog is confirmed, builds
 * a custom device mode from its height, width, frame rate and interlace choice.
 */
using System.Diagnostics.CodeAnalysis;
using ProPresenter.DO.OutputConfiguration;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.UI.OutputConfiguration
{
    internal static class CustomSizeHelper
    {
        internal static bool TrySetCustomSize(IDeviceMode defaultMode, [NotNullWhen(true)] out DeviceMode? mode)
        {
            // A cancelled or closed dialog returns false with mode left null.
            mode = null;

            var customSizeDialog = new CustomNDIDialog(defaultMode);
            // ShowDialog returns a nullable bool, so a null result is treated like false.
            if (customSizeDialog.ShowDialog() is true)
            {
                DisplayMode displayMode = new DisplayMode
                {
                    Height = (uint)customSizeDialog.DeviceModeHeight,
                    Width = (uint)customSizeDialog.DeviceModeWidth,
                    RefreshRate = customSizeDialog.DeviceModeFrameRate,
                    Interlaced = customSizeDialog.IsInterlaced
                };

                // The name is generated from the finished display mode, so it must come after the
                // size and rate fields are set.
                displayMode.Name = DeviceMode.GenerateNDIModeName(displayMode);
                mode = new CustomDeviceMode(displayMode);

                return true;
            }

            return false;
        }
    }
}
