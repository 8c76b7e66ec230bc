using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.Controls.Primitives;

/// <summary>
/// A text box that holds a watermark for its template to show while the text is empty.
/// </summary>
public class WatermarkTextBox : TextBox
{
    public static readonly DependencyProperty WatermarkProperty =
        DependencyProperty.Register(nameof(Watermark), typeof(object), typeof(WatermarkTextBox));

    public object Watermark
    {
        get => GetValue(WatermarkProperty);
        set => SetValue(WatermarkProperty, value);
    }
}
