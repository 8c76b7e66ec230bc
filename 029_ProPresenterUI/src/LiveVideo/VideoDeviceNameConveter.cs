/*
 * Builds the display text for the current video source from positional multi-binding values
 * (device, mode, AirPlay name, audio name, connected flag), falling back to localized no-source
 * text; conversion is one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Pro.ssAPI.Devices;
using Pro.Localization;
using Pro.Common.Nullability;
namespace ProPresenter.UI.LiveVideo;
/// <summary>
/// Converts a name to display for video selection.
/// </summary>
public class VideoDeviceNameConveter : IMultiValueConverter
{
    /// <inheritdoc/>
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values.Length < 2)
            return LocalizedStrings.Get("GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title");
        if (values[0] is IVideoInputDevice device)
        {
            // The mode is appended only when ShouldDisplayMode allows it, e.g. device "Cam" with
            // mode "1080p" gives "Cam 1080p".
            if (values[1] is IVideoMode mode && device.ShouldDisplayMode()) //if no modes, just display device name
                return $"{device.Name} {mode.Name}";
            else
                return device.Name;
        }
        //No VideoInputDevice and no VideoMode, so we show the latest tried airplay or audio name
        if(values.Length < 5)
            return LocalizedStrings.Get("GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title");
        var airplayName = values[2] as string;
        var audioName = values[3] as string;
        // A non-blank AirPlay name takes precedence over the audio name.
        var name = airplayName.NullableIsNullOrWhiteSpace() ? audioName : airplayName;
        if (name.NullableIsNullOrWhiteSpace())
            return LocalizedStrings.Get("GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title");
        var isAudioConnected = false;
        // The condition holds unless values[4] is a bool equal to true, so a missing or non-bool
        // flag also counts as disconnected.
        if ((  ( values[4] is bool bval
                  && (isAudioConnected = bval)
                  )
                  & isAudioConnected
                 ) == false
            )
        {
            // The name is passed into the disconnected-device localized format.
            return LocalizedStrings.Get("SETTINGS_AUDIO_DISCONNECTED_DEVICE_MENU_title", name!);
        }
        return name!;
    }
    /// <inheritdoc/>
    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
