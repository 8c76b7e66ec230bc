/*
 * An adorner that draws a blinking vertical caret line over another element at a stored position,
 * height and colour, with the pen width scaled inversely to ZoomFactor.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Documents;
using Pro.Common.Mathematics;
using System.Windows.Media.Animation;
namespace Pro.UI.Utility;
public class CaretIndicator : Adorner
{
    private double _caretHeight;
    private Vector2<double> _caretPosition;
    private Color _caretColor;
    private double _zoomFactor = 1;
    public double ZoomFactor
    {
        get => _zoomFactor;
        set
        {
            // Zero or negative values are ignored, which keeps the pen width computed at render
            // time finite and positive.
            if (value > 0)
            {
                _zoomFactor = value;
                InvalidateVisual();
            }
        }
    }
    public CaretIndicator(UIElement adornedElement, double zoomFactor, double caretHeight, Vector2<double> caretPosition, Color caretColor) : base(adornedElement)
    {
        // The caret ignores hit testing, so mouse input reaches the adorned element underneath.
        IsHitTestVisible = false;
        _zoomFactor = zoomFactor;
        _caretHeight = caretHeight;
        _caretPosition = caretPosition;
        _caretColor = caretColor;
        Initialized += (s, e)  =>
        {
            IsClipEnabled = true;
        };
        Loaded += CaretIndicator_Loaded;
    }
    private void CaretIndicator_Loaded(object sender, RoutedEventArgs e)
    {
        var animation = new ObjectAnimationUsingKeyFrames
        {
            Duration = new TimeSpan(0, 0, 1),
            RepeatBehavior = RepeatBehavior.Forever,
        };
        // In each one-second cycle the caret is hidden at 500 ms and shown again at 1 s, and the
        // cycle repeats forever.
        var visible = new DiscreteObjectKeyFrame(Visibility.Hidden, new TimeSpan(0, 0, 0, 0, 500));
        animation.KeyFrames.Add(visible);
        var collapsed = new DiscreteObjectKeyFrame(Visibility.Visible, new TimeSpan(0, 0, 1));
        animation.KeyFrames.Add(collapsed);
        var story = new Storyboard();
        story.Children.Add(animation);
        Storyboard.SetTarget(story, this);
        Storyboard.SetTargetProperty(animation, new PropertyPath(VisibilityProperty));
        story.Begin(this);
    }
    protected override void OnRender(DrawingContext drawingContext)
    {
        base.OnRender(drawingContext);
        
        // The pen width is 1 / ZoomFactor, so at zoom 2 the line is 0.5 units wide. The line runs
        // from the caret position straight down by the caret height.
        drawingContext.DrawLine(new Pen(new SolidColorBrush(_caretColor), 1 / ZoomFactor), _caretPosition, _caretPosition + new Vector2<double>(0, _caretHeight));
    }
}
