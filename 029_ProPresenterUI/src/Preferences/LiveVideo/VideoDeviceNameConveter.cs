/*
 * Builds the display text for a live video input from a device, its current mode and a saved
 * source name, falling back to a no-source or disconnected label when there is no device.
 */
using ProPresenter.UI.Preferences.Display;
using Pro.ssAPI.Devices;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Data;
using ProPresenter.DO.Localization;

namespace ProPresenter.UI.Preferences.LiveVideo
{
    public class VideoDeviceNameConveter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Expects exactly these three bindings in this order. A value of any other type makes
            // a cast throw.
            var device = (IVideoInputDevice) values[0];
            var mode = (IVideoMode) values[1];
            var source = (string) values[2];

            if (device != null)
            {
                // The mode name is added only when the device offers more than one mode. For
                // example, "Cam" with two modes and mode "1080p" gives "Cam 1080p".
                return mode != null && device.Modes.Count > 1
                    ? $"{device.Name} {mode.Name}"
                    : device.Name;
            }
            // Without a device, a blank source gives the no-source text, and a non-blank one is
            // shown after the disconnected label.
            return string.IsNullOrWhiteSpace(source) ? LocaleStrings.LiveVideo.NOVIDEOSOURCE : $"{LocaleStrings.ScreenConfig.DISCONNECTED} - {source}";

        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
