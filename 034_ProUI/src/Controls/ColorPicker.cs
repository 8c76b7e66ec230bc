using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.Controls;

/// <summary>
/// A colour picker whose choices open in a drop-down; IsOpen tells whether it is open.
/// </summary>
public class ColorPicker : Control
{
    public static readonly DependencyProperty IsOpenProperty =
        DependencyProperty.Register(nameof(IsOpen), typeof(bool), typeof(ColorPicker), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public bool IsOpen
    {
        get => (bool)GetValue(IsOpenProperty);
        set => SetValue(IsOpenProperty, value);
    }
}
