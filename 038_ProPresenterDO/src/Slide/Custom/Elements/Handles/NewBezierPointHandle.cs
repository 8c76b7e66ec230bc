using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Editor.Canvas.Handles;
using Brush = System.Windows.Media.Brush;
using Point = System.Windows.Point;

namespace ProPresenter.DO.Slide.Custom.Elements.Handles
{
    // Creates a handle which will split the supplied bezier element segment when clicked.
    // These handles will appear on a bezier path when the mouse is nearby, indicating where
    // the user can click to split the curve
    public class NewBezierPointHandle : HandleBase
    {
        /// <summary>
        /// 0.5 places both the handle and the split halfway along the curve parameter, which need
        /// not be the arc-length midpoint.
        /// </summary>
        private const double CurveValue = 0.5;
        /// <summary>
        /// Opacity changes by 4 per second, so a full fade from 0 to 1 takes a quarter of a second.
        /// </summary>
        private const double OpacityAnimationSpeed = 4;
        /// <summary>
        /// The mouse must be within 15 units of the handle centre, measured in the handle's own
        /// coordinates, before it fades in.
        /// </summary>
        private const double OpacityAnimationRadius = 15;
        private const double HandleRadius = 3;
        private const double HandleEdgeThickness = 1;

        private static readonly Brush FillBrush = Brushes.White;
        private static readonly Pen BorderPen = new Pen(Brushes.Gray, HandleEdgeThickness);
        
        private readonly BezierPath _path;
        private readonly BezierPoint _startPoint, _endPoint;
        private readonly Clock _animationClock = new Clock(autoStart: true);
        private readonly System.Windows.Threading.DispatcherTimer _animationTimer = new System.Windows.Threading.DispatcherTimer();

        private Rect<double> PathBounds => new Rect<double>(_path.Position, _path.Size);

        public NewBezierPointHandle(BezierPath path, BezierPoint startPoint, BezierPoint endPoint)
        {
            _path = path;
            _startPoint = startPoint;
            _endPoint = endPoint;
            
            // The timer ticks about 60 times a second while the handle is loaded,
            // stepping the fade on each tick.
            _animationTimer.Interval = TimeSpan.FromSeconds(1 / 60d);
            _animationTimer.Tick += (sender, e) => UpdateOpacity();
            Loaded += (sender, e) => _animationTimer.Start();
            Unloaded += (sender, e) => _animationTimer.Stop();
            
            // The handle starts invisible and appears only once the mouse comes near it.
            Opacity = 0;
        }

        /// <summary>
        /// Dragging is a no-op because this handle only acts on a click.
        /// </summary>
        protected override void OnDragged(Vector2<double> startPoint, Vector2<double> lastPoint, Vector2<double> currentPoint) {}

        protected override void OnMouseClick(MouseButtonEventArgs e)
        {
            // The insert may return null, in which case nothing further happens.
            var newPathPoint = _path.InsertPoint(_startPoint, _endPoint, CurveValue);
            var newPointHandle = newPathPoint is null ? null : FindPointHandle(newPathPoint);
            newPointHandle?.UpdateLayout();
            
            // The click is re-raised on the new point's handle so that the same mouse press can go
            // on to drag it.
            newPointHandle?.RaiseEvent(e);
        }

        /// <summary>
        /// The handle of <paramref name="point"/> among this handle's siblings, once the canvas
        /// holding them has laid out the handles of the inserted point.
        /// </summary>
        private BezierPointHandle? FindPointHandle(BezierPoint point)
        {
            if (VisualTreeHelper.GetParent(this) is not UIElement canvas)
                return null;
            canvas.UpdateLayout();
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(canvas); i++)
                if (VisualTreeHelper.GetChild(canvas, i) is BezierPointHandle handle && handle.Point == point)
                    return handle;
            return null;
        }
        
        protected override void OnRenderHandle(DrawingContext dc)
        {
            dc.DrawEllipse(FillBrush, BorderPen, Vector2<double>.Zero, HandleRadius, HandleRadius);
        }

        protected override void OnUpdateLocation()
        {
            // Get a point exactly between the start and end
            var point = BezierPathMath.EvaluateCubicCurve(CurveValue,
                _startPoint.Position, _startPoint.ActiveQ1,
                _endPoint.ActiveQ0, _endPoint.Position);

            // The point is flipped before it is projected, matching the flip handling in
            // BezierPointHandle.
            Location = ElementHelper.FlipPoint(_path.FlipMode, point).ProjectIntoWorldSpace(PathBounds, _path.Rotation);
        }

        protected override void OnUpdateCursor()
        {
            Cursor = Cursors.Hand;
        }
        
        private void UpdateOpacity()
        {
            // Hardcode a speed, for now
            var amount = _animationClock.Restart().TotalSeconds * OpacityAnimationSpeed;

            // Set the opacity based on whether the mouse is nearby
            Opacity = ((Vector2<double>)Mouse.GetPosition(this)).IsWithin(Vector2<double>.Zero, OpacityAnimationRadius, OpacityAnimationRadius)
                ? Math.Min(Opacity + amount, 1)
                : Math.Max(Opacity - amount, 0);
        }
        
        protected override bool DidHandleMove(PropertyChangedEventArgs e)
        {
            // Only a flip moves this handle apart from the base relayout triggers.
            return e.PropertyName == nameof(BezierPath.FlipMode);
        }
    }
}
