/*
 * Draws a dotted cyan Bezier preview over a point handle, from the handle's origin to the mouse,
 * when the predicate allows. The curve's first control point comes from the q1 handle's position.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Vector2 = Pro.Common.Mathematics.Vector2<double>;
using ProPresenter.DO.Slide.Custom.Elements.Handles;

namespace ProPresenter.UI.SlideEditor.Handles;

internal class BezierCurvePreview : Adorner
{
    private const double PreviewThickness = 3;
    private static readonly Brush PreviewBrush = Brushes.Cyan;
    private static readonly Pen PreviewPen = new(PreviewBrush, PreviewThickness) { DashStyle = DashStyles.Dot };

    private readonly Func<bool> _canShow;
    private readonly BezierPointHandle _pointHandle;
    private readonly BezierPointHandle _q1Handle;

    public BezierCurvePreview(BezierPointHandle pointHandle, BezierPointHandle q1Handle, Func<bool> canShow)
        : base(pointHandle)
    {
        _pointHandle = pointHandle;
        _q1Handle = q1Handle;
        _canShow = canShow;

        // Keeps the preview from taking mouse input meant for the handles beneath it.
        IsHitTestVisible = false;
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        var mousePosition = (Vector2)Mouse.GetPosition(_pointHandle);
        // Nothing is drawn while the mouse is over the point handle itself.
        if (_canShow() && VisualTreeHelper.HitTest(_pointHandle, mousePosition) is null)
        {
            drawingContext.DrawGeometry(null, PreviewPen, GeneratePreviewGeometry(mousePosition));
        }
    }

    private Geometry GeneratePreviewGeometry(Vector2 mousePosition)
    {
        // The first control point negates this origin's position in q1 handle coordinates, which,
        // with only an offset between them, is the q1 handle's position here. Both later points
        // are the mouse, so the curve ends there.
        var bezierSegment = new BezierSegment(
            -(Vector2)TranslatePoint(Vector2.Zero, _q1Handle),
            mousePosition,
            mousePosition,
            isStroked: true);

        return new PathGeometry(new[]
        {
            new PathFigure(Vector2.Zero, new[] { bezierSegment }, closed: false)
        });
    }
}
