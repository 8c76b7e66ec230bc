/*
 * Draws one ruler guide as a visual: a cyan line across the canvas at Offset, plus an arrow-shaped
 * grip when the guide is permanent and the ruler is shown. RefreshDrawing reopens the visual's
 * content and calls Draw, which scales Offset by the ruler's ZoomFactor percentage through
 * GetOffsetAsPoint. With Top placement the line is vertical; with Left placement it is horizontal.
 * The owning RVRuler supplies placement, zoom, canvas sizes and visibility, and it must not be
 * null.
 */
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.Common
{
    public class RVRulerGuide : DrawingVisual
    {
        public RVRulerGuide(RVRuler ruler, double offset)
        {
            Ruler = ruler;
            Offset = offset;
            IsTemporary = false;
            DraggedOffRuler = false;
        }

        #region Properties
        /// <summary>
        /// Starts as Rect.Empty and is set only by DrawGrip, so it keeps the last grip's bounds
        /// even after later redraws skip the grip.
        /// </summary>
        private Rect _gripBounds = Rect.Empty;
        public Rect GripBounds
        {
            get
            {
                return _gripBounds;
            }
            private set
            {
                _gripBounds = value;
            }
        }

        private double _offset;
        /// <summary>
        /// Held in unscaled canvas units; zoom is applied only when the drawing position is
        /// computed.
        /// </summary>
        public double Offset
        {
            get
            {
                return _offset;
            }

            set
            {
                _offset = value;
            }
        }

        /// <summary>
        /// Is the ruler guides offset on the view?
        /// </summary>
        public bool IsInCanvasBounds
        {
            // Negative offsets are always out. The upper limit is the canvas width for Top and the
            // canvas height for Left, inclusive. For example, on a 1920-wide Top ruler, 1920 is in
            // bounds and 1920.5 is not. Other placements check only for negatives.
            get
            {
                if (Offset < 0)
                    return false;

                if (Ruler.RulerPlacement == RVRulerPlacement.Top)
                {
                    if (Offset > Ruler.CanvasSize.Width)
                        return false;
                }
                if (Ruler.RulerPlacement == RVRulerPlacement.Left)
                {
                    if (Offset > Ruler.CanvasSize.Height)
                        return false;
                }
                return true;
            }
        }

        public bool DraggedOffRuler { get; set; }

        public RVRuler Ruler { get; private set; }

        public bool IsTemporary { get; set; }
        #endregion

        #region Draw methods
        /// <summary>
        /// ZoomFactor is a percentage, so offset 200 at ZoomFactor 50 gives 100. Placements other
        /// than Top and Left yield the origin.
        /// </summary>
        private Point GetOffsetAsPoint()
        {
            if (Ruler.RulerPlacement == RVRulerPlacement.Top)
            {
                return new Point((Offset * (Ruler.ZoomFactor / 100)), 0);
            }
            else if (Ruler.RulerPlacement == RVRulerPlacement.Left)
            {
                return new Point(0, (Offset * (Ruler.ZoomFactor / 100)));
            }
            return new Point(0, 0);
        }

		public void RefreshDrawing()
		{
			// Opacity is reset to 1 on every redraw.
			this.Opacity = 1;
            // RenderOpen discards the previous content, so an early return in Draw leaves the
            // visual empty.
            using (DrawingContext drawingContext = this.RenderOpen())
            {
                this.Draw(drawingContext);
            }
		}
        
        void Draw(DrawingContext drawingContext)
        {
            // Guides outside the canvas, or dragged off the ruler, end up with no drawing at all.
            if (!this.IsInCanvasBounds)
                return;
            if (DraggedOffRuler)
                return;

            // Temporary guides, and guides on a hidden ruler, show only the line.
            if (!IsTemporary && Ruler.IsRulerVisible)
            {
                DrawGrip(drawingContext);
            }

            DrawGuideLine(drawingContext);
        }

        private void DrawGuideLine(System.Windows.Media.DrawingContext drawingContext)
        {
            if (Ruler.RulerPlacement == RVRulerPlacement.Top)
            {
                Point p = GetOffsetAsPoint();
                // With the ruler shown, the line starts past the ruler strip at RulerSize and
                // spans the scaled canvas height. Without it, the line is shifted back by
                // RulerSize and starts at zero.
                if (Ruler.IsRulerVisible)
                {
                    //Normal
                    drawingContext.DrawLine(new Pen(new SolidColorBrush(Colors.Cyan), 1), new Point(p.X, RVRuler.RulerSize), new Point(p.X, (RVRuler.RulerSize + Ruler.ScaledCanvasSize.Height)));
                }
                else
                {
                    //OutPut
                    drawingContext.DrawLine(new Pen(new SolidColorBrush(Colors.Cyan), 1), new Point(p.X - RVRuler.RulerSize, 0), new Point(p.X - RVRuler.RulerSize, (0 + Ruler.ScaledCanvasSize.Height)));
                }
            }
            else if (Ruler.RulerPlacement == RVRulerPlacement.Left)
            {
                Point p = GetOffsetAsPoint();
                if (Ruler.IsRulerVisible)
                {
                    //Normal
                    drawingContext.DrawLine(new Pen(new SolidColorBrush(Colors.Cyan), 1), new Point(RVRuler.RulerSize, p.Y), new Point((RVRuler.RulerSize + Ruler.ScaledCanvasSize.Width), p.Y));
                }
                else
                {
                    //FullScreen
                    drawingContext.DrawLine(new Pen(new SolidColorBrush(Colors.Cyan), 1), new Point(0, p.Y - RVRuler.RulerSize), new Point((0 + Ruler.ScaledCanvasSize.Width), p.Y - RVRuler.RulerSize));
                }
            }
        }

        void DrawGrip(DrawingContext drawingContext)
        {
            // A closed pentagon 15 units wide with its tip at (15, 0), so it points along +x from
            // a flat back edge at x = 0.
            PathGeometry geometry = new PathGeometry(new[]
                { new PathFigure(new System.Windows.Point(0, -7.5),
                    new[] {
                            new LineSegment(new System.Windows.Point(7.5, -7.5), true /* isStroked */),
                            new LineSegment(new System.Windows.Point(15, 0), true /* isStroked */),
                            new LineSegment(new System.Windows.Point(7.5, 7.5), true /* isStroked */),
                            new LineSegment(new System.Windows.Point(0, 7.5), true /* isStroked */),
                    },
                    true /* isClosed */)
                { IsFilled = true } });
            TransformGroup group = new TransformGroup();
            Point p = GetOffsetAsPoint();

            // For Top, it is rotated 90 degrees about the origin so that it points down, before
            // being moved.
            if (Ruler.RulerPlacement == RVRulerPlacement.Top)
                group.Children.Add(new System.Windows.Media.RotateTransform(90));

            // The translation is added after the rotation so the rotation stays centred on the
            // grip's back edge.
            group.Children.Add(new TranslateTransform(p.X, p.Y));
            geometry.Transform = group;

            drawingContext.DrawGeometry(new SolidColorBrush(Colors.LightGray), new Pen(new SolidColorBrush(Colors.Black), 1), geometry);

            // Bounds include the transform, so these are the grip's final drawn coordinates.
            GripBounds = geometry.Bounds;
        }
        #endregion
    }
}
