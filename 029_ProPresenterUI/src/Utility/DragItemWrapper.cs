using System.Windows;
using System.Windows.Input;
using Pro.Common.Mathematics;
using Pro.UI;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;

namespace ProPresenter.UI.Utility;

/// <summary>
/// Lets the TControl items inside an element be dragged out: a press on one followed by a drag
/// starts a drag of its DataContext (a TItem) as DraggedItems, which drop targets elsewhere take.
/// The items come from no collection, so nothing is taken out of the element.
/// </summary>
public class DragItemWrapper<TControl, TItem>(UIElement element) where TControl : FrameworkElement where TItem : class
{
    private readonly DragSource _dragSource = new(element);
    private TControl? _pressed;
    private Vector2<double> _mouseDownPosition;

    public void EnableDragging()
    {
        element.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
        element.PreviewMouseLeftButtonUp += (_, _) => _pressed = null;
        element.PreviewMouseMove += OnPreviewMouseMove;
    }

    private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        _pressed = e.FindHitElement<TControl>(element);
        _mouseDownPosition = (Vector2<double>)e.GetPosition(element);
    }

    private void OnPreviewMouseMove(object sender, MouseEventArgs e)
    {
        if (_pressed is not { DataContext: TItem item } control || e.LeftButton != MouseButtonState.Pressed || !e.CanDrag(element, _mouseDownPosition))
            return;
        _pressed = null;
        _dragSource.StartDrag(new DraggedItems<TItem>(null!, item), control.ToDragVisual(1), DragDropEffects.Copy, (Vector2<double>)e.GetPosition(control));
        e.Handled = true;
    }
}
