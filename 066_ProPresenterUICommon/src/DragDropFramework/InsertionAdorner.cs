/*
 * Draws a drop-position marker over an element during drag and drop. Center and CenterDiffGroup
 * give a line along one edge with a small arrowhead at each end. Left, Right, Top and Bottom give
 * one larger outlined arrow on that side, pointing into the element. Each instance adds itself to
 * its adorner layer when built and leaves it only through Detach. OnRender picks the shape from
 * InsertionDrop, and the pen and the three arrow geometries are static and shared by every
 * instance.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Controls;
using System;
using ProPresenter.UI.Common;
using System.Linq;
using ProPresenter.UI.Common.Enums;

namespace ProPresenter.UI.Common.DragDropFramework
{
    public class InsertionAdorner : Adorner
    {
        /// <summary>
        /// Offsets applied to the center line in AdjustStartAndEndPoint. They stay all zero when
        /// the shortest constructor is used, so the line sits on the element's edge.
        /// </summary>
        private Thickness _adjustment;
        /// <summary>
        /// True lays the center line across the full width at the top or bottom edge. False lays it
        /// down the full height at the left or right edge.
        /// </summary>
        private bool isSeparatorHorizontal;
        private AdornerLayer adornerLayer;

        private static Pen pen;
        private static PathGeometry triangle;
        private static PathGeometry groupDroptriangle;
        private static PathGeometry groupDataGridDroptriangle;
        /// <summary>
        /// Picks the edge for the center line: true gives top (horizontal) or left (vertical),
        /// false gives bottom or right.
        /// </summary>
        public bool IsInFirstHalf { get; set; }
        /// <summary>
        /// When set, the center line's start point moves 8 units toward negative X after the
        /// adjustments.
        /// </summary>
        private bool isLengthToBeIncrease;

        private DropType insertionDrop;

        public DropType InsertionDrop
        {
            get { return insertionDrop; }
            set { insertionDrop = value; }
        }
        /// <summary>
        /// Write-only and static. The new pen strokes the center line, and its brush fills all
        /// arrows, on every instance's next render.
        /// </summary>
        public Pen ColorPen
        {
            set { pen = value; }
        }
        /// <summary>
        /// Builds each geometry once and freezes it, so all instances can share it. The small arrow
        /// has its tip at (5,0) and its base from (0,-5) to (0,5); its segments are unstroked, so
        /// only the fill shows. The larger arrows have a tip at (0,25) or (0,15) and a stroked base
        /// on Y=0 that is 50 or 30 wide, so unrotated they point toward positive Y.
        /// </summary>
        static InsertionAdorner()
        {
            pen = new Pen
            {
                Brush = Brushes.Cyan,
                Thickness = 4.0
            };
            pen.Freeze();

            LineSegment firstLine = new LineSegment(new Point(0, -5), false);
            firstLine.Freeze();

            LineSegment secondLine = new LineSegment(new Point(0, 5), false);
            secondLine.Freeze();

            PathFigure figure = new PathFigure { StartPoint = new Point(5, 0) };
            figure.Segments.Add(firstLine);
            figure.Segments.Add(secondLine);
            figure.Freeze();

            triangle = new PathGeometry();
            triangle.Figures.Add(figure);
            triangle.Freeze();

            LineSegment groupfirstLine = new LineSegment(new Point(-25, 0), false);
            groupfirstLine.IsStroked = true;
            groupfirstLine.Freeze();

            LineSegment groupsecondLine = new LineSegment(new Point(25, 0), false);
            groupsecondLine.IsStroked = true;
            groupsecondLine.Freeze();

            LineSegment groupsecondLinetriangle = new LineSegment(new Point(0, 25), false);
            groupsecondLinetriangle.IsStroked = true;
            groupsecondLinetriangle.Freeze();

            PathFigure groupfigure = new PathFigure { StartPoint = new Point(0, 25) };
            groupfigure.Segments.Add(groupfirstLine);
            groupfigure.Segments.Add(groupsecondLine);
            groupfigure.Segments.Add(groupsecondLinetriangle);
            groupfigure.Freeze();

            groupDroptriangle = new PathGeometry();
            groupDroptriangle.Figures.Add(groupfigure);
            groupDroptriangle.Freeze();


             LineSegment groupDataGridfirstLine = new LineSegment(new Point(-15, 0), false);
            groupDataGridfirstLine.IsStroked = true;
            groupDataGridfirstLine.Freeze();

            LineSegment groupDataGridsecondLine = new LineSegment(new Point(15, 0), false);
            groupDataGridsecondLine.IsStroked = true;
            groupDataGridsecondLine.Freeze();

            LineSegment groupDataGridsecondLinetriangle = new LineSegment(new Point(0, 15), false);
            groupDataGridsecondLinetriangle.IsStroked = true;
            groupDataGridsecondLinetriangle.Freeze();

            PathFigure groupDataGridfigure = new PathFigure { StartPoint = new Point(0, 15) };
            groupDataGridfigure.Segments.Add(groupDataGridfirstLine);
            groupDataGridfigure.Segments.Add(groupDataGridsecondLine);
            groupDataGridfigure.Segments.Add(groupDataGridsecondLinetriangle);
            groupDataGridfigure.Freeze();

            groupDataGridDroptriangle = new PathGeometry();
            groupDataGridDroptriangle.Figures.Add(groupDataGridfigure);
            groupDataGridDroptriangle.Freeze();

        }

        /// <summary>
        /// Hit testing is off, so hit tests pass through the marker to the element beneath it. The
        /// adorner joins the layer here, before the chained constructors set _adjustment and
        /// isLengthToBeIncrease; WPF draws it in a later render pass, so OnRender sees those
        /// values.
        /// </summary>
        public InsertionAdorner(bool isSeparatorHorizontal, bool isInFirstHalf, UIElement adornedElement,
                                AdornerLayer adornerLayer)
            : base(adornedElement)
        {
            this.isSeparatorHorizontal = isSeparatorHorizontal;
            this.IsInFirstHalf = isInFirstHalf;
            this.adornerLayer = adornerLayer;
            this.IsHitTestVisible = false;
            this.InsertionDrop = DropType.Center;
            this.adornerLayer.Add(this);
        }

        public InsertionAdorner(bool isSeparatorHorizontal, bool isInFirstHalf, UIElement adornedElement,
                                AdornerLayer adornerLayer, Thickness adjustment): this(isSeparatorHorizontal,isInFirstHalf,adornedElement,adornerLayer)
        {
            this._adjustment = adjustment;
        }

        public InsertionAdorner(bool isSeparatorHorizontal, bool isInFirstHalf, UIElement adornedElement,
            AdornerLayer adornerLayer, Thickness adjustment, bool islenghtToBeExtended) : this(isSeparatorHorizontal, isInFirstHalf, adornedElement, adornerLayer, adjustment)
        {
            this.isLengthToBeIncrease = islenghtToBeExtended;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            Point startPoint, endPoint;
            switch (this.InsertionDrop)
            {
                // A -90 degree turn at (0, h/2) puts the 50-wide base on the left edge's midpoint
                // with the tip 25 units inside, pointing right. Right mirrors this with a +90
                // degree turn at the right edge.
                case DropType.Left:
                    Point groupfirstEndPoint = new Point(0, AdornedElement.RenderSize.Height / 2);
                    DrawTriangle(drawingContext, groupfirstEndPoint, -90, pen.Brush, groupDroptriangle);
                    break;
                case DropType.Right:
                    Point groupsecondEnd = new Point(AdornedElement.RenderSize.Width, AdornedElement.RenderSize.Height / 2);
                    DrawTriangle(drawingContext, groupsecondEnd, 90, pen.Brush, groupDroptriangle);
                    break;
                // The base sits 5 units above the element, and the tip points down to Y=10. A
                // result of 0 from CalculateAdornerXPosition centres the arrow at half the width.
                // Bottom turns 180 degrees from 5 units below, so its tip points up.
                case DropType.Top:
                    double groupfirstEndPointAdornerXPosition = CalculateAdornerXPosition(AdornedElement);
                    Point groupfirstEnd = new Point((groupfirstEndPointAdornerXPosition == 0 ? (AdornedElement.RenderSize.Width / 2) : groupfirstEndPointAdornerXPosition), -5);
                    DrawTriangle(drawingContext, groupfirstEnd, 0, pen.Brush, groupDataGridDroptriangle);
                    break;
                case DropType.Bottom:
                    double groupsecondEndPointAdornerXPosition = CalculateAdornerXPosition(AdornedElement);
                    Point groupsecondEnds = new Point((groupsecondEndPointAdornerXPosition == 0 ? (AdornedElement.RenderSize.Width / 2) : groupsecondEndPointAdornerXPosition), AdornedElement.RenderSize.Height + 5);
                    DrawTriangle(drawingContext, groupsecondEnds, 180, pen.Brush, groupDataGridDroptriangle);
                    break;
                case DropType.Center:
                case DropType.CenterDiffGroup:
                    CalculateStartAndEndPoint(out startPoint, out endPoint);
                    // This runs after AdjustStartAndEndPoint in either orientation, and the start
                    // arrow is drawn at the shifted point.
                    if (this.isLengthToBeIncrease)
                    {
                        startPoint.X = startPoint.X - 8;
                    }
                    drawingContext.DrawLine(pen, startPoint, endPoint);

                    // Each small arrow points from its end back along the line: 0 and 180 degrees
                    // when horizontal, 90 (down) and -90 (up) when vertical.
                    if (isSeparatorHorizontal)
                    {
                        DrawTriangle(drawingContext, startPoint, 0, pen.Brush, triangle);
                        DrawTriangle(drawingContext, endPoint, 180, pen.Brush, triangle);
                    }
                    else
                    {
                        DrawTriangle(drawingContext, startPoint, 90, pen.Brush, triangle);

                        DrawTriangle(drawingContext, endPoint, -90, pen.Brush, triangle);
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Returns 0 for anything but a DataGridRow, and OnRender treats 0 as the element's centre.
        /// For a row, it walks the parent DataGrid's columns in DisplayIndex order and sums their
        /// widths up to the column whose header text is "Preview", then adds half that column's
        /// width. So widths 40 and 60 before a 100-wide Preview give 150. A Preview column that is
        /// hidden, collapsed, or zero, NaN or infinite in width gives half the row width instead.
        /// With no Preview column, the result is the sum of all the widths.
        /// </summary>
        private static double CalculateAdornerXPosition(UIElement adornedElement)
        {
            double xPosition = 0;

            if (!(adornedElement is DataGridRow))
            {
                return xPosition;
            }
            DataGrid dataGrid = RVHelper.FindVisualParent<DataGrid>(adornedElement);
            if (dataGrid != null && dataGrid.Columns != null && dataGrid.Columns.Count > 0)
            {
                var sortedColumns = from item in dataGrid.Columns
                                    orderby item.DisplayIndex
                                    select item;
                foreach (var item in sortedColumns)
                {
                    if (item.Header != null && item.Header.ToString() == "Preview")
                    {
                        if (!double.IsNaN(item.ActualWidth) && !double.IsInfinity(item.ActualWidth) && item.ActualWidth != 0 && !item.Visibility.Equals(Visibility.Collapsed) && !item.Visibility.Equals(Visibility.Hidden))
                        {
                            xPosition += item.ActualWidth / 2;
                            break;
                        }
                        else
                        {
                            xPosition = adornedElement.RenderSize.Width / 2;
                            break;
                        }

                    }
                    else
                    {
                        xPosition += item.ActualWidth;

                    }

                }
            }

            return xPosition;
        }

        /// <summary>
        /// Pushing the translate before the rotate turns the geometry about its own (0,0) and then
        /// moves it to origin. The brush fills the shape, and a new 1-unit black pen outlines its
        /// stroked segments. The two Pops undo both pushes, so later drawing is not transformed.
        /// </summary>
        private static void DrawTriangle(DrawingContext drawingContext, Point origin, double angle, Brush brush, PathGeometry triangle)
        {
            drawingContext.PushTransform(new TranslateTransform(origin.X, origin.Y));
            drawingContext.PushTransform(new RotateTransform(angle));

            drawingContext.DrawGeometry(brush, new Pen { Brush = Brushes.Black, Thickness = 1 }, triangle);
            drawingContext.Pop();
            drawingContext.Pop();
        }

        /// <summary>
        /// The endpoints start on one full edge. Horizontal gives (0,0)-(w,0) in the first half and
        /// (0,h)-(w,h) otherwise; vertical gives (0,0)-(0,h) or (w,0)-(w,h). For example, a 200 by
        /// 30 element in the second half gives (0,30)-(200,30) before adjustment.
        /// </summary>
        private void CalculateStartAndEndPoint(out Point startPoint, out Point endPoint)
        {
            startPoint = new Point();
            endPoint = new Point();

            double width = AdornedElement.RenderSize.Width;
            double height = AdornedElement.RenderSize.Height;

            if (isSeparatorHorizontal)
            {
                endPoint.X = width;
                if (!IsInFirstHalf)
                {
                    startPoint.Y = height;
                    endPoint.Y = height;
                }
            }
            else
            {
                endPoint.Y = height;
                if (!IsInFirstHalf)
                {
                    startPoint.X = width;
                    endPoint.X = width;
                }
            }

            AdjustStartAndEndPoint(ref startPoint, ref endPoint);
        }

        /// <summary>
        /// Left and Right (horizontal) or Top and Bottom (vertical) pull the ends inward. The line
        /// then moves off the edge: up by Bottom or left by Right in the first half, and down by
        /// Top or right by Left otherwise. With Thickness(10,0,10,4), horizontal, first half and
        /// width 200, (0,0)-(200,0) becomes (10,-4)-(190,-4).
        /// </summary>
        private void AdjustStartAndEndPoint(ref Point startPoint, ref Point endPoint)
        {
            if (isSeparatorHorizontal)
            {
                startPoint.X += _adjustment.Left;
                endPoint.X -= _adjustment.Right;

                if (IsInFirstHalf)
                {
                    startPoint.Y -= _adjustment.Bottom;
                    endPoint.Y -= _adjustment.Bottom;
                }

                else
                {
                    startPoint.Y += _adjustment.Top;
                    endPoint.Y += _adjustment.Top;
                }
            }
            else
            {
                startPoint.Y += _adjustment.Top;
                endPoint.Y -= _adjustment.Bottom;

                if (IsInFirstHalf)
                {
                    startPoint.X -= _adjustment.Right;
                    endPoint.X -= _adjustment.Right;
                }
                else
                {
                    startPoint.X += _adjustment.Left;
                    endPoint.X += _adjustment.Left;
                }
            }
        }
            /// <summary>
            /// Removes the marker from the layer it was given at construction; until this runs, the
            /// marker stays in that layer.
            /// </summary>
            public void Detach()
            {
                adornerLayer.Remove(this);
            }
    }
}
