/*
 * Keeps an object's bounds as four edges that may be inverted while a handle is dragged, and
 * builds the handles, hit tests, moves, rotation and normalizing on them. ActualRectangle gives
 * the bounds with left before right and top before bottom, and the hit tests use it, while
 * GetHandle and MoveHandleTo work on the raw edges. Normalize swaps inverted edges back.
 * GraphicsRectangle draws a filled rounded rectangle, and GraphicsSelectionRectangle draws the
 * dashed band.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// Base class of the objects bounded by a rectangle. Handles 1..8 run clockwise from the
    /// top-left corner: 1 top-left, 2 top, 3 top-right, 4 right, 5 bottom-right, 6 bottom,
    /// 7 bottom-left, 8 left.
    /// </summary>
    internal abstract class GraphicsRectangleBase : GraphicsBase
    {
        /// <summary>
        /// Raw edges: Right may be less than Left, and Bottom less than Top, after a handle is
        /// dragged past the opposite side.
        /// </summary>
        protected double rectangleLeft;
        protected double rectangleTop;
        protected double rectangleRight;
        protected double rectangleBottom;

        /// <summary>
        /// These setters change only the field; nothing is redrawn until RefreshDrawing is called.
        /// </summary>
        public double Left { get { return rectangleLeft; } set { rectangleLeft = value; } }

        public double Top { get { return rectangleTop; } set { rectangleTop = value; } }

        public double Right { get { return rectangleRight; } set { rectangleRight = value; } }

        public double Bottom { get { return rectangleBottom; } set { rectangleBottom = value; } }

        public double LineWidth { get; set; }

        /// <summary>
        /// The line colour.
        /// </summary>
        public Color ObjectColor { get; set; }

        /// <summary>
        /// Angle in degrees around the rectangle's centre.
        /// </summary>
        public double Rotation { get; set; }

        /// <summary>
        /// The bounds with left/top before right/bottom, whichever way they were dragged.
        /// </summary>
        public Rect ActualRectangle
        {
            get
            {
                // A Rect built from two corner points orders them itself: left 50 and right 10
                // give a Rect at X 10 with width 40.
                return new Rect(new Point(rectangleLeft, rectangleTop), new Point(rectangleRight, rectangleBottom));
            }
        }

        /// <summary>The left and top of the bounds, whichever way they were dragged.</summary>
        public double ActualLeft
        {
            get { return ActualRectangle.Left; }
        }

        public double ActualTop
        {
            get { return ActualRectangle.Top; }
        }

        public override int HandleCount
        {
            get { return 8; }
        }

        public override Point GetHandle(int handleNumber)
        {
            // Uses the raw edges, so while the bounds are inverted handle 1 may lie at the visual
            // bottom-right.
            double xCenter = (rectangleRight + rectangleLeft) / 2;
            double yCenter = (rectangleBottom + rectangleTop) / 2;
            switch (handleNumber)
            {
                case 1: return new Point(rectangleLeft, rectangleTop);
                case 2: return new Point(xCenter, rectangleTop);
                case 3: return new Point(rectangleRight, rectangleTop);
                case 4: return new Point(rectangleRight, yCenter);
                case 5: return new Point(rectangleRight, rectangleBottom);
                case 6: return new Point(xCenter, rectangleBottom);
                case 7: return new Point(rectangleLeft, rectangleBottom);
                // Any number other than 1 to 7, including 8 and out-of-range numbers, gives the
                // left-centre point.
                default: return new Point(rectangleLeft, yCenter);
            }
        }

        public override Cursor GetHandleCursor(int handleNumber)
        {
            switch (handleNumber)
            {
                case 1:
                case 5:
                    return Cursors.SizeNWSE;
                case 2:
                case 6:
                    return Cursors.SizeNS;
                case 3:
                case 7:
                    return Cursors.SizeNESW;
                case 4:
                case 8:
                    return Cursors.SizeWE;
                // Numbers outside 1 to 8 get the default cursor.
                default:
                    return HelperFunctions.DefaultCursor;
            }
        }

        public override bool Contains(Point point)
        {
            return ActualRectangle.Contains(point);
        }

        public override void MoveHandleTo(Point point, int handleNumber)
        {
            // Dragging a handle past the opposite edge inverts the bounds instead of stopping
            // there. An unknown handle number changes nothing but still redraws.
            switch (handleNumber)
            {
                case 1: rectangleLeft = point.X; rectangleTop = point.Y; break;
                case 2: rectangleTop = point.Y; break;
                case 3: rectangleRight = point.X; rectangleTop = point.Y; break;
                case 4: rectangleRight = point.X; break;
                case 5: rectangleRight = point.X; rectangleBottom = point.Y; break;
                case 6: rectangleBottom = point.Y; break;
                case 7: rectangleLeft = point.X; rectangleBottom = point.Y; break;
                case 8: rectangleLeft = point.X; break;
            }
            RefreshDrawing();
        }

        public override void Move(double deltaX, double deltaY)
        {
            // Both edges move by the same delta, so width and height stay the same even when the
            // bounds are inverted.
            rectangleLeft += deltaX;
            rectangleRight += deltaX;
            rectangleTop += deltaY;
            rectangleBottom += deltaY;
            RefreshDrawing();
        }

        public override bool IntersectsWith(Rect rectangle)
        {
            return ActualRectangle.IntersectsWith(rectangle);
        }

        public override void Normalize()
        {
            // Example: left 50 and right 10 become left 10 and right 50, and afterwards the handle
            // numbers match their places on screen again.
            if (rectangleLeft > rectangleRight)
            {
                double tmp = rectangleLeft;
                rectangleLeft = rectangleRight;
                rectangleRight = tmp;
            }
            if (rectangleTop > rectangleBottom)
            {
                double tmp = rectangleTop;
                rectangleTop = rectangleBottom;
                rectangleBottom = tmp;
            }
        }

        /// <summary>
        /// Turns the object so its top-centre handle points at the pointer.
        /// </summary>
        public override void Rotate(Point point)
        {
            Rect rect = ActualRectangle;
            double cx = rect.Left + rect.Width / 2;
            double cy = rect.Top + rect.Height / 2;
            // Atan2 with dx first and the y difference flipped measures the angle clockwise from
            // straight up, since screen y grows downward. Example: centre (100,100) and pointer
            // (200,100) give atan2(100, 0) = 90 degrees. A pointer straight above gives 0, and one
            // straight below gives 180. Results lie in -180 to 180.
            Rotation = Math.Atan2(point.X - cx, cy - point.Y) * 180.0 / Math.PI;
            // A new RotateTransform about the centre replaces any earlier Transform; positive
            // angles turn clockwise in WPF.
            Transform = new RotateTransform(Rotation, cx, cy);
        }
    }

    /// <summary>
    /// A rectangle shape with line and fill colour and rounded corners.
    /// </summary>
    internal class GraphicsRectangle : GraphicsRectangleBase
    {
        public GraphicsRectangle(double left, double top, double right, double bottom, double lineWidth,
            Color objectColor, Color fillColor, double actualScale, double cornerRadius = 0)
        {
            rectangleLeft = left;
            rectangleTop = top;
            rectangleRight = right;
            rectangleBottom = bottom;
            LineWidth = lineWidth;
            ObjectColor = objectColor;
            FillColor = fillColor;
            ActualScale = actualScale;
            CornerRadius = cornerRadius;
            RefreshDrawing();
        }

        public Color FillColor { get; set; }

        public double CornerRadius { get; set; }

        public override void Draw(DrawingContext drawingContext)
        {
            // There is no pen when LineWidth is zero or less, so only the fill shows.
            Pen pen = LineWidth > 0 ? new Pen(new SolidColorBrush(ObjectColor), LineWidth) : null;
            // The same CornerRadius serves both axes, and 0 gives sharp corners.
            drawingContext.DrawRoundedRectangle(new SolidColorBrush(FillColor), pen, ActualRectangle, CornerRadius, CornerRadius);
        }
    }

    /// <summary>
    /// The rubber band of the pointer tool's group selection.
    /// </summary>
    internal class GraphicsSelectionRectangle : GraphicsRectangleBase
    {
        public GraphicsSelectionRectangle(double left, double top, double right, double bottom, double actualScale)
        {
            rectangleLeft = left;
            rectangleTop = top;
            rectangleRight = right;
            rectangleBottom = bottom;
            ActualScale = actualScale;
            OldSelectionList = new List<GraphicsBase>();
            RefreshDrawing();
        }

        /// <summary>
        /// The objects selected before the band was drawn; they stay selected.
        /// </summary>
        public List<GraphicsBase> OldSelectionList { get; private set; }

        public override void Draw(DrawingContext drawingContext)
        {
            // The dash pen width is divided by ActualScale, with 1 when ActualScale is zero or
            // negative. The null brush leaves the band unfilled.
            Pen pen = new Pen(Brushes.Gray, 1.0 / (ActualScale > 0 ? ActualScale : 1.0)) { DashStyle = DashStyles.Dash };
            drawingContext.DrawRectangle(null, pen, ActualRectangle);
        }

        /// <summary>
        /// Left empty so the band never shows resize handles.
        /// </summary>
        protected override void DrawTracker(DrawingContext drawingContext)
        {
        }
    }
}
