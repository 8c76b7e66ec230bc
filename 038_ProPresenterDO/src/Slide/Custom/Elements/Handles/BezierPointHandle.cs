using System;
using System.ComponentModel;
using System.Windows;
using Pro.Common.Mathematics;
using System.Windows.Input;
using System.Windows.Media;
using System.Linq;
using Pro.Common;
using Pro.Editor.Canvas.Handles;
using Pro.Editor.Canvas.Transforming;
using Pro.UI.Controls;
using Pro.UI.Utility;
using Brush = System.Windows.Media.Brush;
using Pen = System.Windows.Media.Pen;
using Point = System.Windows.Point;

namespace ProPresenter.DO.Slide.Custom.Elements.Handles
{
    // Defines a point which can be dragged interactively. This point may be modified via the mouse or via
    // external property manipulation; however, while the shape is resizing, it should not attempt to alter
    // other properties, since the 'ShapePointsChanged' event will be fired, which will cause other handles
    // to attempt to move themselves around as well, which can cause a circular loop
    public class BezierPointHandle : HandleBase
    {
        /// <summary>
        /// At 4 units this handle is drawn larger than the 3-unit insert handle, so existing points
        /// stand out from insert points.
        /// </summary>
        private const double HandleRadius = 4;
        private const double HandleEdgeThickness = 1, LineThickness = 2;

        private static readonly Brush FillBrush = Brushes.White;
        private static readonly Brush SelectedFillBrush = Brushes.Red;
        private static readonly Pen BorderPen = new Pen(Brushes.Red, HandleEdgeThickness);
        private static readonly Pen SelectedBorderPen = new Pen(Brushes.Black, HandleEdgeThickness);
        private static readonly Pen LinePen = new Pen(Brushes.Gray, LineThickness);

        private readonly BezierPath _element;
        private readonly BezierHandleSet _set;

        private BezierCurvePreview _preview;
        private bool _showPreview;

        public BezierPoint Point { get; }

        public bool ShowPreview
        {
            get
            {
                return _showPreview;
            }
            set
            {
                if (_showPreview != value)
                {
                    _showPreview = value;
                    UpdatePreview();
                }
            }
        }

        public override bool CanSelect => true;

        /// <summary>
        /// BezierHandleSet subscribes to these three events to track whether the set is active and
        /// to redraw its lines.
        /// </summary>
        public event Action<BezierPointHandle> DragStarted, Dragged, DragCompleted;
        public event Action<BezierPoint> PointToggleStarted, PointToggleCompleted;
        
        protected Rect<double> ElementBounds => new Rect<double>(_element.Position, _element.Size);

        
        internal BezierPointHandle(BezierPath element, BezierPoint point, BezierHandleSet set)
        {
            _element = element;
            _set = set;

            Point = point;
        }

        /// <summary>
        /// The handle counts as active when it is selected or when any handle in its set is
        /// selected or being dragged, so the whole point's control lines show together.
        /// </summary>
        protected override bool IsHandleActive() => base.IsSelected || _set.IsActive;

        protected override ITooltipDataSource OnDragStarted(out ITransform activeTransform)
        {
            DragStarted?.Invoke(this);
            return base.OnDragStarted(out activeTransform);
        }

        public void DragTransform(MouseEventArgs e)
        {
            // The point is marked as curved first so that the Q1 control handle has a curve to act
            // on.
            Point.IsCurved = true;
            // This picks the Q1 handle, since it is the only control handle whose IsQ0 is false.
            var controlPoint = _set.Handles.OfType<BezierControlPointHandle>().FirstOrDefault(h => !h.IsQ0);

            // Override the default behavior of the 'Q0' and 'Q1' points - this means that
            // if the use re-positions the 'P' point of a bezier segment, the speed and angle settings
            // of the curve are preserved. This is not the default behavior, because ultimately
            // we're recalculating the point's distance.
            controlPoint.AngleToggle = true;
            controlPoint.DistanceToggle = true;
            // A synthetic left click is passed so the control handle starts its own drag from the
            // current mouse event.
            controlPoint.OnMouseClick(new MouseButtonEventArgs(e.Device as MouseDevice, e.Timestamp,
                MouseButton.Left));
        }

        private void UpdatePreview()
        {
            // Any previous preview adorner is removed first, so repeated calls never stack
            // previews.
            this.ResetIndicator();
            
            if (_showPreview)
            {
                // If we don't have an adorner layer on the same dispatcher as the element, we'll quit now and
                // display no preview. We're doing this because there's currently a bug in WPF which does not
                // handle cross-dispatcher adorners correctly
                if (this.GetAdornerLayer() == null)
                {
                    return;
                }

                var line1End = _set.Handles.FirstOrDefault(h => !(h is BezierControlPointHandle));
                // For a point that is not curved, both preview lines end at the 'P' handle.
                var line2End = Point.IsCurved ? _set.Handles.OfType<BezierControlPointHandle>().FirstOrDefault(h => !h.IsQ0) : line1End;

                _preview = new BezierCurvePreview(line1End, line2End, () => 
                    !_element.CustomHandles.OfType<BezierPointHandle>().Any(h => h.IsMouseCaptured));

                this.AddAdorner(_preview);
            }

            InvalidateVisual();
        }

        protected override void OnDragged(Vector2<double> startPoint, Vector2<double> lastPoint,
            Vector2<double> currentPoint)
        {
            Dragged?.Invoke(this);

            // The delta is last minus current, so the subtractions in MovePoint move the points
            // towards the cursor.
            var delta = ProjectIntoLocalSpace(lastPoint) - ProjectIntoLocalSpace(currentPoint);

            MovePoint(delta);
        }

        protected virtual void MovePoint(Vector2<double> delta)
        {
            // Nothing moves when there is no selection, even if this handle is the one being
            // dragged.
            if (SelectedHandles == null) return;

            // Every selected point moves by the same delta, and its Q0 and Q1 move with it so the
            // curve shape around each point is kept.
            foreach (var handle in SelectedHandles.OfType<BezierPointHandle>())
            {
                handle.Point.Position -= delta;
                handle.Point.Q0 -= delta;
                handle.Point.Q1 -= delta;
            }
        }

        // It's important to use the handle here to reference properties. This is due to the fact
        // that when the shape is flipped, the raw point data is flipped, but the handles are not
        // (since they are still positioned based on this unflipped data). Therefore, we use the
        // 'ProjectIntoLocalSpace' and 'ProjectIntoWorldSpace' methods to get flipped or unflipped
        // values as we need.
        protected override void OnDragEnded() => DragCompleted?.Invoke(this);

        // Invalidates just the lines but not the location
        internal void InvalidateLines() => InvalidateVisual();

        protected override void OnRenderHandle(DrawingContext dc)
        {
            // Control-point offsets are taken relative to 'P' after flipping and then scaled by
            // the element size, because point data is stored normalised to the element.
            Vector2<double> Scale(Vector2<double> v)
                => (ElementHelper.FlipPoint(_element.FlipMode, v) - 
                ElementHelper.FlipPoint(_element.FlipMode, Point.Position)).ComponentwiseProduct(_element.Size);

            dc.DrawLine(LinePen, point0: Vector2<double>.Zero, point1: (Scale(Point.ActiveQ0) * LayoutScale));
            dc.DrawLine(LinePen, point0: Vector2<double>.Zero, point1: (Scale(Point.ActiveQ1) * LayoutScale));
            dc.DrawEllipse(IsSelected ? SelectedFillBrush : FillBrush, IsSelected ? SelectedBorderPen : BorderPen, center: Vector2<double>.Zero, 
                radiusX: HandleRadius, radiusY: HandleRadius);
            
            // The preview shares these lines, so it has to be redrawn together with the handle.
            _preview?.InvalidateVisual();
        }

        protected override void OnUpdateLocation()
        {
            UpdateLocation(Point.Position);
            // The preview is rebuilt on every relocation so that its line ends follow the moved
            // handles.
            UpdatePreview();
        }

        protected override bool DidHandleMove(PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(BezierPath.FlipMode):
                // A change of element position moves the handle in world space even though the
                // point data itself is unchanged.
                case nameof(BezierPath.Position):
                    return true;
                default: 
                    return base.DidHandleMove(e);
            }
        }

        protected void UpdateLocation(Vector2<double> localPoint)
        {
            Location = ProjectIntoWorldSpace(localPoint);
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            InvalidateVisual();

            base.OnMouseDown(e);
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            TogglePoint();
        }

        protected override void OnUpdateCursor()
        {
            Cursor = Cursors.Hand;
        }

        // Converts points from Local <-> World space, but internally corrects flipping
        protected Vector2<double> ProjectIntoWorldSpace(Vector2<double> point) => ProjectPoint(ElementHelper.FlipPoint(_element.FlipMode, point), Vector2Extensions.ProjectIntoWorldSpace);
        /// <summary>
        /// The flips are applied in opposite order, so this is the inverse of
        /// ProjectIntoWorldSpace.
        /// </summary>
        protected Vector2<double> ProjectIntoLocalSpace(Vector2<double> point) => ElementHelper.FlipPoint(_element.FlipMode, ProjectPoint(point, Vector2Extensions.ProjectIntoLocalSpace));

        private void TogglePoint()
        {
            // The start and completed events bracket the toggle, so listeners can group the
            // change, for example into one undo step.
            PointToggleStarted?.Invoke(Point);
            BezierPathMath.ToggleBezierPoint(Point, _element);
            UpdatePreview();
            PointToggleCompleted?.Invoke(Point);
        }

        private Vector2<double> ProjectPoint(Vector2<double> point,
            Func<Vector2<double>, Rect<double>, Angle<double>, Vector2<double>> projector)
            => projector.Invoke(point, new Rect<double>(_element.Position, _element.Size), _element.Rotation);
    }
}
