using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Pro.UI.Converters;

/// <summary>
/// Bound to a control itself: its minimum height is one line of its font (line spacing times
/// font size).
/// </summary>
public class FontSizeToMinHeight : MarkupExtension, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        => value is Control control ? control.FontFamily.LineSpacing * control.FontSize : DependencyProperty.UnsetValue;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public override object ProvideValue(IServiceProvider serviceProvider) => this;
}

/// <summary>
/// Bound to a control itself: the parameter is its minimum width at the system font size, scaled
/// by the control's own font size.
/// </summary>
public class FontSizeToMinWidth : MarkupExtension, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not Control control || !double.TryParse(parameter?.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var width))
            return DependencyProperty.UnsetValue;
        return width * control.FontSize / SystemFonts.MessageFontSize;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public override object ProvideValue(IServiceProvider serviceProvider) => this;
}

/// <summary>
/// Multiplies a number by the factor in the parameter; for a Thickness target the product is used
/// on all four sides.
/// </summary>
public class MultiplyByFactor : MarkupExtension, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not double number || !double.TryParse(parameter?.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var factor))
            return DependencyProperty.UnsetValue;
        var product = number * factor;
        return targetType == typeof(Thickness) ? new Thickness(product) : product;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public override object ProvideValue(IServiceProvider serviceProvider) => this;
}
