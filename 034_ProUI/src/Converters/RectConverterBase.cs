/*
 * Binds one component of a generic Rect<T>, chosen by a RectComponent parameter that defaults to
 * Top, to a single editable value. Convert reads that component out of the incoming rect, and an
 * unknown component throws. ConvertBack writes the edited value into the Data held by the base
 * class and returns the result, so Data must hold the current rect before an edit is converted
 * back.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Pro.Common.Mathematics;
using Pro.UI.Components;

namespace Pro.UI.Converters;

public abstract class RectConverterBase<T> : DataConverterBase<Rect<T>>
{
    public override object Convert(
        object value,
        Type targetType,
        object parameter,
        CultureInfo culture)
    {
        var rectComponent = parameter is RectComponent component
            ? component
            : RectComponent.Top;

        if (value is not Rect<T> rect)
        {
            return Binding.DoNothing;
        }

        return rectComponent switch
        {
            RectComponent.Top => rect.Top,
            RectComponent.Left => rect.Left,
            RectComponent.Width => rect.Width,
            RectComponent.Height => rect.Height,
            _ => throw new NotSupportedException()
        };
    }

    public override object ConvertBack(
        object value,
        Type targetType,
        object parameter,
        CultureInfo culture)
    {
        var rectComponent = parameter is RectComponent component
            ? component
            : RectComponent.Top;

        // A value of another type, such as text not yet parsed to T, returns Data without writing
        // to it.
        if (value is not T singleResult)
        {
            return Data;
        }

        var newResult = Data;

        switch (rectComponent)
        {
            case RectComponent.Top:
                newResult.Top = singleResult;
                break;
            case RectComponent.Left:
                newResult.Left = singleResult;
                break;
            case RectComponent.Width:
                newResult.Width = singleResult;
                break;
            case RectComponent.Height:
                newResult.Height = singleResult;
                break;
        }

        return newResult;
    }
}
