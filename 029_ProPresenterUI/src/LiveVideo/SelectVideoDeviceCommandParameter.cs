using System;
using System.Globalization;
using System.Linq;
using Pro.ssAPI.Devices;
using Pro.UI.Converters;
namespace ProPresenter.UI.LiveVideo;
/// <summary>
/// Parameter for <see cref="VideoInputDeviceSelectorViewModel.SelectVideoDeviceCommand"/>.
/// </summary>
/// <param name="VideoInputDevice"> The <see cref="IDevice"/> that was selected. </param>
/// <param name="VideoMode"> The <see cref="IVideoMode"/> that was selected. </param>
public record SelectVideoDeviceCommandParameter(IVideoInputDevice VideoInputDevice, IVideoMode? VideoMode = null);
/// <summary>
/// Converts values into a <see cref="SelectVideoDeviceCommandParameter"/>.
/// </summary>
public class SelectVideoDeviceCommandParameterConverter : MultiValueConverterBase<SelectVideoDeviceCommandParameter>
{
    /// <inheritdoc/>
    protected override SelectVideoDeviceCommandParameter? ConvertValues(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // A missing or wrong-typed first value yields null rather than a parameter, so the command
        // receives nothing until a device is bound.
        if (values.ElementAtOrDefault(0) is not IVideoInputDevice device)
            return null;
        // The mode is optional: a missing or non-mode second value becomes a null mode, not a
        // failure.
        return new SelectVideoDeviceCommandParameter(device, values.ElementAtOrDefault(1) as IVideoMode);
    }
}
