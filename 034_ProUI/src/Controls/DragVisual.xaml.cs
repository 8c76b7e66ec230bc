/*
 * Hosts a caller-supplied element: setting Visual puts the new element into ContentGrid and takes
 * the previous one out, through a property-change callback. Count is a separate integer property
 * that defaults to 1.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.Controls;

public partial class DragVisual : UserControl
{
    public static readonly DependencyProperty CountProperty =
        DependencyProperty.Register(nameof(Count), typeof(int), typeof(DragVisual), new FrameworkPropertyMetadata(1));

    public static readonly DependencyProperty VisualProperty =
        DependencyProperty.Register(nameof(Visual), typeof(UIElement), typeof(DragVisual),
            new FrameworkPropertyMetadata(OnVisualPropertyChanged));


    /// <summary>
    /// Runs after each change of Visual; a non-UIElement or null old or new value reaches
    /// AddContent as null and is skipped.
    /// </summary>
    private static void OnVisualPropertyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
    {
        ((DragVisual)callerObject).AddContent(e.NewValue as UIElement, e.OldValue as UIElement);
    }

    public int Count
    {
        get => (int)GetValue(CountProperty);
        set => SetValue(CountProperty, value);
    }

    public UIElement Visual
    {
        get => (UIElement)GetValue(VisualProperty);
        set => SetValue(VisualProperty, value);
    }

    public DragVisual()
    {
        InitializeComponent();
    }

    private void AddContent(UIElement newVisual, UIElement oldVisual)
    {
        // Insert at index 0 places the new element first, so it renders beneath later ContentGrid
        // children.
        if (newVisual != null)
            ContentGrid.Children.Insert(0, newVisual);
        if (oldVisual != null)
            ContentGrid.Children.Remove(oldVisual);
    }
}
