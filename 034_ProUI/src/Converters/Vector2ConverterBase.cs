/*
 * Binds one component of a Vector2 to a control: a parameter of true selects X, anything else Y,
 * and ConvertBack returns Data with that component set to the edited value.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Pro.Common.Mathematics;
using Pro.UI.Components;

namespace Pro.UI.Converters;

public abstract class Vector2ConverterBase<T> : DataConverterBase<Vector2<T>>
{
    public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var target = parameter is true;

        return value is Vector2<T> vector2 ? target ? vector2.X : vector2.Y : Binding.DoNothing;
    }

    public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var target = parameter is true;

        // A value not of type T returns Data as it is, so the vector keeps its current components.
        if(value is not T result)
            return Data;

        var data = Data;

        if(target)
        {
            data.X = result;
        }
        else
        {
            data.Y = result;
        }

        return data;
    }
}
