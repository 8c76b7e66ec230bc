/*
 * Declares the Angle and IsCartesian dependency properties of a composite angle picker and loads
 * its XAML in the constructor.
 */
using Pro.Common.Mathematics;
using System.Windows;

namespace Pro.UI.Controls;

public partial class RotatorUpDownPicker
{
    /// <summary>
    /// No metadata is given, so Angle starts as default(Angle&lt;double&gt;).
    /// </summary>
    public static readonly DependencyProperty AngleProperty = DependencyProperty.Register(
            nameof(Angle),
            typeof(Angle<double>),
            typeof(RotatorUpDownPicker));
    /// <summary>
    /// IsCartesian defaults to true, the same default Rotator uses.
    /// </summary>
    public static readonly DependencyProperty IsCartesianProperty = DependencyProperty.Register(
        nameof(IsCartesian), 
        typeof(bool), 
        typeof(RotatorUpDownPicker),
        new FrameworkPropertyMetadata(true));

    public Angle<double> Angle
    {
        get => (Angle<double>)GetValue(AngleProperty);
        set => SetValue(AngleProperty, value);
    }
    public bool IsCartesian
    {
        get => (bool)GetValue(IsCartesianProperty);
        set => SetValue(IsCartesianProperty, value);
    }

    public RotatorUpDownPicker()
    {
        InitializeComponent();
    }
}
