/*
 * Lays out children at fixed coordinates: each FixedControl child sits at its Location, multiplied
 * by this panel's LocationScale and offset by its Origin. Nested FixedControls therefore form
 * scaled, shifted coordinate spaces. Measuring sizes the panel to the widest and tallest child.
 * Mouse-down events become click and double-click hooks, and GetMousePosition maps a pointer
 * position back into the parent's Location space by inverting the arrange formula.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Controls;

using Pro.Common.Mathematics;

namespace Pro.UI.Controls;

public class FixedControl
    : Panel
{
    private const int SingleClickCount = 1;
    private const int DoubleClickCount = 2;

    /// <summary>
    /// Location is flagged AffectsParentArrange because the parent's ArrangeOverride reads it.
    /// Origin and LocationScale are read by this panel's own arrange pass.
    /// </summary>
    public static readonly DependencyProperty LocationProperty =
        DependencyProperty.Register(nameof(Location), typeof(Vector2<double>), typeof(FixedControl),
            new FrameworkPropertyMetadata(Vector2<double>.Zero, FrameworkPropertyMetadataOptions.AffectsParentArrange, LocationPropertyChanged));

    public static readonly DependencyProperty LocationScaleProperty =
        DependencyProperty.Register(nameof(LocationScale), typeof(double), typeof(FixedControl),
            new FrameworkPropertyMetadata(1.0, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender, LocationScalePropertyChanged));

    public static readonly DependencyProperty OriginProperty =
        DependencyProperty.Register(nameof(Origin), typeof(Vector2<double>), typeof(FixedControl),
            new FrameworkPropertyMetadata(Vector2<double>.Zero, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender, OriginPropertyChanged));

    /// <summary>
    /// Registered without metadata, so it defaults to false and right clicks are ignored.
    /// </summary>
    public static readonly DependencyProperty ClickOnRightMouseDownProperty =
        DependencyProperty.Register(nameof(ClickOnRightMouseDown), typeof(bool), typeof(FixedControl));

    public Vector2<double> Location
    {
        get => (Vector2<double>)GetValue(LocationProperty);
        set => SetValue(LocationProperty, value);
    }

    public double LocationScale
    {
        get => (double)GetValue(LocationScaleProperty);
        set => SetValue(LocationScaleProperty, value);
    }

    public Vector2<double> Origin
    {
        get => (Vector2<double>)GetValue(OriginProperty);
        set => SetValue(OriginProperty, value);
    }

    public bool ClickOnRightMouseDown
    {
        get => (bool)GetValue(ClickOnRightMouseDownProperty);
        set => SetValue(ClickOnRightMouseDownProperty, value);
    }

    /// <summary>
    /// Null when there is no visual parent or the parent is not a FixedControl.
    /// </summary>
    public FixedControl FixedParent => VisualTreeHelper.GetParent(this) as FixedControl;

    private static void LocationPropertyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        => ((FixedControl)callerObject).OnLocationChanged((Vector2<double>)e.NewValue);

    private static void LocationScalePropertyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        => ((FixedControl)callerObject).OnLocationScaleChanged((double)e.NewValue);

    private static void OriginPropertyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        => ((FixedControl)callerObject).OnOriginChanged((Vector2<double>)e.NewValue);

    protected virtual void OnLocationChanged(Vector2<double> location) { }
    protected virtual void OnLocationScaleChanged(double scale) { }
    protected virtual void OnOriginChanged(Vector2<double> origin) { }

    protected virtual void OnMouseClick(MouseButtonEventArgs e) { }
    protected virtual void OnMouseDoubleClick(MouseButtonEventArgs e) { }

    /// <summary>
    /// Runs after every child has been measured, so DesiredSize is current. Width and height are
    /// maxima taken separately: children of 50x10 and 20x40 give 50x40. The base version ignores
    /// availableSize.
    /// </summary>
    protected virtual Vector2<double> OnMeasure(Size availableSize)
    {
        Vector2<double> ChildrenSize = Vector2<double>.Zero;

        foreach (UIElement Child in InternalChildren)
        {
            Vector2<double> Size = Child.DesiredSize;

            ChildrenSize = new Vector2<double>(
                Math.Max(Size.X, ChildrenSize.X),
                Math.Max(Size.Y, ChildrenSize.Y));
        }

        return ChildrenSize;
    }

    /// <summary>
    /// Left button: one click calls OnMouseClick, two call OnMouseDoubleClick, and higher counts
    /// call neither. A right-button single click counts as a click only when ClickOnRightMouseDown
    /// is set.
    /// </summary>
    protected override void OnMouseDown(MouseButtonEventArgs e)
    {
        if (e.ChangedButton is MouseButton.Left)
        {
            if (e.ClickCount is SingleClickCount)
                OnMouseClick(e);

            else if (e.ClickCount is DoubleClickCount)
                OnMouseDoubleClick(e);
        }
        else
        {
            if (ClickOnRightMouseDown && e.ChangedButton is MouseButton.Right && e.ClickCount is SingleClickCount)
                OnMouseClick(e);
        }

        // Every mouse down is marked handled, including ignored buttons and click counts, so it
        // does not bubble to ancestors.
        e.Handled = true;
    }

    protected override Size MeasureOverride(Size availableSize)
    {
        // Children are measured with unbounded space so each reports its natural size regardless
        // of this panel's constraint.
        Size LegalSize = new Size(double.PositiveInfinity, double.PositiveInfinity);

        foreach (UIElement _Child in InternalChildren)
            _Child.Measure(LegalSize);

        Vector2<double> ChildrenSize = OnMeasure(availableSize);

        // Any component that fails IsReal is reported as 0 instead.
        return new Vector2<double>(
            ChildrenSize.X.IsReal() ? ChildrenSize.X : 0,
            ChildrenSize.Y.IsReal() ? ChildrenSize.Y : 0);
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
        Vector2<double> circumferentialPosition = Origin;
        double scale = LocationScale;

        foreach (UIElement Child in InternalChildren)
        {
            // Children that are not FixedControls have no Location and land at Origin. Each child
            // keeps its own desired size rather than a share of finalSize.
            Vector2<double> ChildrenLocation = ((Child as FixedControl)?.Location ?? Vector2<double>.Zero) * scale + circumferentialPosition;
            Child.Arrange(new Rect(ChildrenLocation, Child.DesiredSize));
        }

        return base.ArrangeOverride(finalSize);
    }

    public Vector2<double> GetMousePosition(MouseEventArgs e)
        => GetMousePosition(e, Vector2<double>.Zero);

    public Vector2<double> GetMousePosition(MouseEventArgs e, Vector2<double> offset)
    {
        FixedControl parent = FixedParent;

        Vector2<double> parentOrigin = parent?.Origin ?? Vector2<double>.Zero;
        double parentScale = parent?.LocationScale ?? 1;

        // This inverts the parent's arrange formula. With a parent Origin of (10,20) and
        // LocationScale 2, a pointer at (30,40) gives (10,10), the Location the parent would
        // arrange at (30,40). Without a FixedControl parent, the position is taken relative to
        // this control, with origin zero and scale 1.
        return ((Vector2<double>)e.GetPosition(parent ?? this) - parentOrigin - offset) / parentScale;
    }
}
