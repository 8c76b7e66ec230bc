using System.Windows;
using Pro.UI.Controls;

namespace Pro.UI.Core;

/// <summary>
/// Attached Spacing for panels set from styles and templates; it hands the value to
/// ItemSpacingHelper, which spaces a StackPanel's or UniformGrid's children.
/// </summary>
public static class StyleProperties
{
    public static readonly DependencyProperty SpacingProperty = DependencyProperty.RegisterAttached(
        "Spacing", typeof(double), typeof(StyleProperties),
        new PropertyMetadata(0d, (d, e) => ItemSpacingHelper.SetItemSpacing(d, (double)e.NewValue)));

    public static double GetSpacing(DependencyObject target) => (double)target.GetValue(SpacingProperty);

    public static void SetSpacing(DependencyObject target, double value) => target.SetValue(SpacingProperty, value);
}
