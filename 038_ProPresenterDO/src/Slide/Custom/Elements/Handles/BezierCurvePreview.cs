/*
 * Draws a dotted cyan preview curve from the owning point handle toward the mouse, but only while
 * the supplied predicate allows it and the mouse is off that handle. The curve starts at the
 * handle's origin, takes its first control point from the Q1 handle's offset, and ends at the
 * mouse, which is also its second control point.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace ProPresenter.DO.Slide.Custom.Elements.Handles
{
  /// <summary>
  /// An adorner that's shown when a preview of the current interaction with a <see cref="BezierPointHandle"/> should be shown.
  /// </summary>
  internal class BezierCurvePreview : Adorner
  {
    #region Static Fields

    private static readonly Brush PreviewBrush = Brushes.Cyan;
    /// <summary>
    /// PreviewThickness is a const, so it is already set here even though it is declared below.
    /// </summary>
    private static readonly Pen PreviewPen = new Pen (PreviewBrush, PreviewThickness) { DashStyle = DashStyles.Dot };

    #endregion

    #region Constants

    private const double PreviewThickness = 3.0;

    #endregion

    #region InstanceFields

    private BezierPointHandle _pointHandle;
    private BezierPointHandle _q1Handle;
    private readonly System.Func<bool> _canShow;

    #endregion

    #region Constructors

    public BezierCurvePreview(BezierPointHandle pointHandle, BezierPointHandle q1Handle, System.Func<bool> canShow)
      : base (pointHandle)
    {
      _pointHandle = pointHandle;
      _q1Handle = q1Handle;
      _canShow = canShow;
      // Keeps the adorner out of hit testing, so mouse input passes through it.
      IsHitTestVisible = false;
    }

    #endregion

    #region Instance methods

    protected override void OnRender(DrawingContext dc)
    {
      var mousePosition = (Vector2<double>)Mouse.GetPosition(_pointHandle);
      // A null hit test means the mouse is outside the handle.
      if (_canShow () && VisualTreeHelper.HitTest(_pointHandle, mousePosition) == null)
      {
        dc.DrawGeometry (null, PreviewPen, GeneratePreviewGeometry (mousePosition));
      }
    }

    private Geometry GeneratePreviewGeometry (Vector2<double> mousePosition)
    {
      // q0 is the negative of q1 since Q1 will become Q0 once this new point is created
      var q0 = - (Vector2<double>)TranslatePoint(Vector2<double>.Zero, _q1Handle);
      var outSegment = new BezierSegment (q0, mousePosition, mousePosition, true);
      var firstFigure = new PathFigure(Vector2<double>.Zero, new[] {outSegment}, false);
      return new PathGeometry(new [] {firstFigure});
    }

    #endregion
  }
}
