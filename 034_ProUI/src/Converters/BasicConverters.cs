/*
 * Binding converters: int forms of the rect and vector bases, and a string emptiness test.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Pro.Common.Mathematics;

namespace Pro.UI.Converters;

public class RectiConverter : RectConverterBase<int>
{
}

public class Vector2iConverter : Vector2ConverterBase<int>
{
}

public class StringNullOrEmptyToBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // XOR inverts the result on demand: by default "" or null gives false and "a" gives true,
        // and non-strings count as empty.
        return TrueWhenNonEmpty ^ string.IsNullOrEmpty(value as string);
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotSupportedException();
    }

    public bool TrueWhenNonEmpty { get; set; } = true;
}
