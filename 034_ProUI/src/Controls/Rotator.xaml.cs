/*
 * Angle picker that sets Angle from the direction of the pointer around the control's center. A
 * left press takes a first reading and captures the mouse, after which every move updates the
 * angle until the button is released. Each reading subtracts AngleOffset, rounds the result to a
 * multiple of StepIncrements, stores it in Angle and raises AngleUpdated. The two brush properties
 * hold appearance values with their own defaults.
 */
using Pro.Common.Mathematics;
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Pro.UI.Controls;

public partial class Rotator
{
    public static readonly DependencyProperty AngleProperty = DependencyProperty.Register(
        nameof(Angle),
        typeof(Angle<double>),
        typeof(Rotator),
        new FrameworkPropertyMetadata(Angle<double>.Zero));
    /// <summary>
    /// AngleOffset is subtracted from the measured pointer angle before rounding.
    /// </summary>
    public static readonly DependencyProperty AngleOffsetProperty = DependencyProperty.Register(
        nameof(AngleOffset),
        typeof(double),
        typeof(Rotator),
        new FrameworkPropertyMetadata(0d));
    /// <summary>
    /// StepIncrements is the rounding step, and its default of 1 rounds to whole units.
    /// </summary>
    public static readonly DependencyProperty StepIncrementsProperty = DependencyProperty.Register(
        nameof(StepIncrements),
        typeof(double),
        typeof(Rotator),
        new FrameworkPropertyMetadata(1d));
    /// <summary>
    /// IsCartesian is passed on to the Angle constructor on each update.
    /// </summary>
    public static readonly DependencyProperty IsCartesianProperty = DependencyProperty.Register(
        nameof(IsCartesian), 
        typeof(bool), 
        typeof(Rotator),
        new FrameworkPropertyMetadata(true));
    public static readonly DependencyProperty RotatorBackgroundColorProperty = DependencyProperty.Register(
        nameof(RotatorBackgroundColor),
        typeof(Brush),
        typeof(Rotator),
        new FrameworkPropertyMetadata(Brushes.DimGray));
    public static readonly DependencyProperty RotatorControlColorProperty = DependencyProperty.Register(
        nameof(RotatorControlColor),
        typeof(Brush),
        typeof(Rotator),
        new FrameworkPropertyMetadata(Brushes.White));

    public Angle<double> Angle
    {
        get => (Angle<double>)GetValue(AngleProperty);
        set => SetValue(AngleProperty, value);
    }

    public double AngleOffset
    {
        get => (double)GetValue(AngleOffsetProperty);
        set => SetValue(AngleOffsetProperty, value);
    }

    public double StepIncrements
    {
        get => (double)GetValue(StepIncrementsProperty);
        set => SetValue(StepIncrementsProperty, value);
    }
    
    public bool IsCartesian
    {
        get => (bool)GetValue(IsCartesianProperty);
        set => SetValue(IsCartesianProperty, value);
    }

    public Brush RotatorBackgroundColor
    {
        get => (Brush)GetValue(RotatorBackgroundColorProperty);
        set => SetValue(RotatorBackgroundColorProperty, value);
    }

    public Brush RotatorControlColor
    {
        get => (Brush)GetValue(RotatorControlColorProperty);
        set => SetValue(RotatorControlColorProperty, value);
    }

    public event Action<Angle<double>>? AngleUpdated;

    public Rotator()
    {
        InitializeComponent();
    }

    protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        UpdateAngle(e);

        // Capturing the mouse keeps delivering moves to this control even when the pointer leaves
        // its bounds.
        CaptureMouse();
    }

    private void UpdateAngle(MouseEventArgs e)
    {
        // The pointer's angle is measured about the center, which is half the actual width and
        // height.
        var angle = ((Vector2<double>)e.GetPosition(this))
                    .Angle(new Vector2<double>(ActualWidth, ActualHeight) / 2) - AngleOffset;

        // Example: a raw angle of 47.3 with a step of 5 gives 9.46, which rounds to 9 and then
        // becomes 45; Math.Round rounds halves to even, so 12.5 steps becomes 12.
        angle = Math.Round(angle / StepIncrements) * StepIncrements;
        Angle = new Angle<double>(new Angle<double>(angle, false), IsCartesian);

        // AngleUpdated fires on every update, including the first reading taken on the press.
        AngleUpdated?.Invoke(Angle);
    }

    protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
    {
        // Releasing capture ends the updates, because OnMouseMove acts only while IsMouseCaptured
        // is true.
        ReleaseMouseCapture();
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        if(IsMouseCaptured)
            UpdateAngle(e);
    }
}
