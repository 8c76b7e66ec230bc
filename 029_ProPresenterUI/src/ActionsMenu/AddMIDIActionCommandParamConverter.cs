/*
 * Turns a multi-binding's values into a device and MIDI command pair for a command parameter. A
 * lone device pairs with default(MIDICommand); any other shape yields null.
 */
using System;
using System.Globalization;
using Pro.UI.Converters;
using ProPresenter.DO.Communication;

namespace ProPresenter.UI.ActionsMenu;

public class AddMIDIActionCommandParamConverter : MultiValueConverterBase<Tuple<IDevice, MIDICommand>>
{
    /// <summary>
    /// For example, [device, cmd] gives (device, cmd), while [device, cmd, extra] gives null.
    /// </summary>
    protected override Tuple<IDevice, MIDICommand>? ConvertValues(object?[]? values, Type targetType, object? parameter, CultureInfo culture) =>
        values switch {
            [IDevice oscDevice] => new Tuple<IDevice, MIDICommand>(oscDevice, default),
            [IDevice device, MIDICommand command] => new Tuple<IDevice, MIDICommand>(device, command),
            _ => null
        };
}
