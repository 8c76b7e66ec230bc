using System;
using System.Globalization;
using Pro.ssAPI.Devices;
using Pro.UI.Converters;
namespace ProPresenter.UI.LiveVideo;
/// <summary>
/// Determines whether a <see cref="IVideoInputDevice"/> should display its modes.
/// </summary>
public class VideoInputDeviceShouldDisplayModesConverter : ValueConverterBase<IVideoInputDevice,bool>
{
    /// <inheritdoc/>
    protected override bool ConvertValue(IVideoInputDevice value, Type targetType, object parameter, CultureInfo culture)
        => value.ShouldDisplayMode();
}
