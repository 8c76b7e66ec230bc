/*
 * Exposes a lower and an upper value within a minimum to maximum range, each with a text label,
 * plus a ValueLinked flag. All are dependency properties so the control's markup and its users can
 * bind to them; the constructor only loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.Controls;

public partial class FeatheringControl : UserControl
{
    /// <summary>
    /// AddOwner reuses RangeSlider's property identifiers, with their default metadata, instead of
    /// registering new ones, so the same property objects serve both types.
    /// </summary>
    public static readonly DependencyProperty LowerValueProperty =
        RangeSlider.LowerValueProperty.AddOwner(typeof(FeatheringControl));

    public static readonly DependencyProperty HigherValueProperty =
        RangeSlider.HigherValueProperty.AddOwner(typeof(FeatheringControl));

    /// <summary>
    /// The labels are registered here rather than shared, and default to null.
    /// </summary>
    public static readonly DependencyProperty LowerValueLabelProperty =
        DependencyProperty.Register(nameof(LowerValueLabel), typeof(string), typeof(FeatheringControl));

    public static readonly DependencyProperty HigherValueLabelProperty =
        DependencyProperty.Register(nameof(HigherValueLabel), typeof(string), typeof(FeatheringControl));

    public static readonly DependencyProperty MinimumProperty =
        RangeSlider.MinimumProperty.AddOwner(typeof(FeatheringControl));

    public static readonly DependencyProperty MaximumProperty =
        RangeSlider.MaximumProperty.AddOwner(typeof(FeatheringControl));

    /// <summary>
    /// Registered without metadata, so it defaults to false.
    /// </summary>
    public static readonly DependencyProperty ValueLinkedProperty =
        DependencyProperty.Register(nameof(ValueLinked), typeof(bool), typeof(FeatheringControl));

    /// <summary>
    /// These wrappers only call GetValue and SetValue; bindings and styles set the values directly
    /// without passing through them.
    /// </summary>
    public double LowerValue
    {
        get => (double)GetValue(LowerValueProperty);
        set => SetValue(LowerValueProperty, value);
    }

    public string LowerValueLabel
    {
        get => (string)GetValue(LowerValueLabelProperty);
        set => SetValue(LowerValueLabelProperty, value);
    }

    public double HigherValue
    {
        get => (double)GetValue(HigherValueProperty);
        set => SetValue(HigherValueProperty, value);
    }

    public string HigherValueLabel
    {
        get => (string)GetValue(HigherValueLabelProperty);
        set => SetValue(HigherValueLabelProperty, value);
    }

    public double Minimum
    {
        get => (double)GetValue(MinimumProperty);
        set => SetValue(MinimumProperty, value);
    }

    public double Maximum
    {
        get => (double)GetValue(MaximumProperty);
        set => SetValue(MaximumProperty, value);
    }

    public bool ValueLinked
    {
        get => (bool)GetValue(ValueLinkedProperty);
        set => SetValue(ValueLinkedProperty, value);
    }

    public FeatheringControl()
    {
        InitializeComponent();
    }
}
