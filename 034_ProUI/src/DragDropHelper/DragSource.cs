using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Pro.Common.Mathematics;

namespace Pro.UI.DragDropHelper;

/// <summary>
/// Starts drags from an element: the data goes under its declared type, so a DropTarget that
/// registered that type takes it, and the drag visual follows the pointer in a window of its own.
/// </summary>
public class DragSource
{
    private readonly UIElement _owner;

    public DragSource(UIElement owner) => _owner = owner;

    /// <summary>
    /// Raised with the source element when any drag starts, and with the result when it ends.
    /// </summary>
    public static event Action<DependencyObject>? DragStarted;
    public static event Action<DragResult>? DragCompleted;

    public bool IsDragging { get; private set; }

    /// <summary>
    /// Drags data until it is dropped or cancelled; offset is where the pointer holds the visual.
    /// </summary>
    public DragResult StartDrag<T>(T data, Visual dragVisual, DragDropEffects effects, Vector2<double> offset)
    {
        var bounds = VisualTreeHelper.GetDescendantBounds(dragVisual);
        var window = new DragVisualWindow
        {
            SizeToContent = SizeToContent.WidthAndHeight,
            // A visual of no tree is shown itself; one already shown elsewhere, as a picture.
            Content = dragVisual is UIElement element && VisualTreeHelper.GetParent(element) is null
                ? element
                : new Rectangle { Width = bounds.Width, Height = bounds.Height, Fill = new VisualBrush(dragVisual) },
            IsHitTestVisible = false
        };
        var fromDevice = PresentationSource.FromVisual(_owner)?.CompositionTarget.TransformFromDevice ?? Matrix.Identity;
        var cancelled = false;

        void Follow()
        {
            GetCursorPos(out var cursor);
            var at = fromDevice.Transform(new Point(cursor.X, cursor.Y));
            window.Left = at.X - offset.X;
            window.Top = at.Y - offset.Y;
        }

        void OnGiveFeedback(object sender, GiveFeedbackEventArgs e) => Follow();
        void OnQueryContinueDrag(object sender, QueryContinueDragEventArgs e) => cancelled |= e.EscapePressed;

        _owner.GiveFeedback += OnGiveFeedback;
        _owner.QueryContinueDrag += OnQueryContinueDrag;
        IsDragging = true;
        Follow();
        window.Show();
        DragStarted?.Invoke(_owner);
        var result = DragResult.DefaultResult;
        try
        {
            var effect = DragDrop.DoDragDrop(_owner, new DataObject(typeof(T).FullName!, data!), effects);
            result = new DragResult(cancelled, effect != DragDropEffects.None);
        }
        finally
        {
            _owner.GiveFeedback -= OnGiveFeedback;
            _owner.QueryContinueDrag -= OnQueryContinueDrag;
            IsDragging = false;
            window.Close();
            DragCompleted?.Invoke(result);
        }
        return result;
    }

    [StructLayout(LayoutKind.Sequential)]
    private struct CursorPoint
    {
        public int X;
        public int Y;
    }

    [DllImport("user32.dll")]
    private static extern bool GetCursorPos(out CursorPoint point);
}
