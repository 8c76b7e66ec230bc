/*
 * Draws a path geometry stretched to fill its rectangle bounds, so moving or resizing the bounds
 * through the base class moves and resizes the path without changing the geometry. FitTransform
 * maps geometry coordinates into the bounds and is used both for drawing and for placing the point
 * handles. The tracker shows the base class's eight handles unless ShowsPathPoints is on.
 * AlternateTrackerState toggles that flag and ResetTrackerState turns it off.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// A Bezier path shape on the canvas, its geometry stretched into its bounds. Its tracker shows
    /// either the bounds' handles or, after a click on the selected path, the path's points.
    /// </summary>
    internal class GraphicsBezierPath : GraphicsRectangleBase
    {
        public GraphicsBezierPath(PathGeometry geometry, double left, double top, double right, double bottom,
            double lineWidth, Color objectColor, Color fillColor, double actualScale)
        {
            // A null geometry is replaced by an empty one so drawing and Geometry.Bounds have an
            // object to work on.
            Geometry = geometry ?? new PathGeometry();
            rectangleLeft = left;
            rectangleTop = top;
            rectangleRight = right;
            rectangleBottom = bottom;
            LineWidth = lineWidth;
            ObjectColor = objectColor;
            FillColor = fillColor;
            ActualScale = actualScale;
            RefreshDrawing();
        }

        public PathGeometry Geometry { get; set; }

        public Color FillColor { get; set; }

        /// <summary>Whether the tracker shows the path's points rather than the bounds' handles.</summary>
        public bool ShowsPathPoints { get; private set; }

        public void AlternateTrackerState()
        {
            ShowsPathPoints = !ShowsPathPoints;
            RefreshDrawing();
        }

        public void ResetTrackerState()
        {
            // Redraws only when the state actually changes.
            if (ShowsPathPoints)
            {
                ShowsPathPoints = false;
                RefreshDrawing();
            }
        }

        /// <summary>The geometry's transform into the current bounds.</summary>
        private Transform FitTransform()
        {
            Rect bounds = Geometry.Bounds;
            Rect target = ActualRectangle;
            // A geometry with zero width or height, such as a single horizontal line, would divide
            // by zero in the scale, so it is drawn in its own coordinates instead.
            if (bounds.IsEmpty || bounds.Width <= 0 || bounds.Height <= 0)
                return Transform.Identity;
            // Example: with geometry bounds from (10,10) to (30,20) and object bounds from
            // (100,50) to (140,90), the point (30,20) moves to (20,10), scales by 2 and 4 to
            // (40,40), then moves to (140,90), the bottom-right corner.
            var group = new TransformGroup();
            group.Children.Add(new TranslateTransform(-bounds.Left, -bounds.Top));
            group.Children.Add(new ScaleTransform(target.Width / bounds.Width, target.Height / bounds.Height));
            group.Children.Add(new TranslateTransform(target.Left, target.Top));
            return group;
        }

        public override void Draw(DrawingContext drawingContext)
        {
            // With LineWidth zero or less there is no pen, and only the fill is drawn.
            Pen pen = LineWidth > 0 ? new Pen(new SolidColorBrush(ObjectColor), LineWidth) : null;
            // The pushed transform also scales the stroke, so the line width is stretched along
            // with the geometry.
            drawingContext.PushTransform(FitTransform());
            drawingContext.DrawGeometry(new SolidColorBrush(FillColor), pen, Geometry);
            drawingContext.Pop();
        }

        protected override void DrawTracker(DrawingContext drawingContext)
        {
            if (!ShowsPathPoints)
            {
                base.DrawTracker(drawingContext);
                return;
            }
            Transform fit = FitTransform();
            // The pen width is divided by ActualScale, falling back to 1 when ActualScale is zero
            // or negative; no transform is pushed here.
            Pen pen = new Pen(Brushes.Black, 1.0 / (ActualScale > 0 ? ActualScale : 1.0));
            double size = HandleSize;
            foreach (Point point in PathPoints())
            {
                // Each point is mapped by hand so the handle circles keep their size instead of
                // being stretched by the fit.
                Point p = fit.Transform(point);
                drawingContext.DrawEllipse(Brushes.White, pen, p, size / 2, size / 2);
            }
        }

        private IEnumerable<Point> PathPoints()
        {
            foreach (PathFigure figure in Geometry.Figures)
            {
                yield return figure.StartPoint;
                foreach (PathSegment segment in figure.Segments)
                {
                    // Only end points get a handle. The control points Point1 and Point2 of a
                    // BezierSegment are skipped, and other segment kinds yield no points.
                    if (segment is BezierSegment)
                        yield return ((BezierSegment)segment).Point3;
                    else if (segment is LineSegment)
                        yield return ((LineSegment)segment).Point;
                }
            }
        }
    }
}
