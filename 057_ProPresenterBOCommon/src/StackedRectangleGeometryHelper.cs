/*
 * Turns a text highlight outline into small rectangles near the bottom of each text line. These
 * serve as underline bars or, when grown by a width, as their outlines. The geometry must be a
 * PathGeometry whose figures each begin with a PolyLineSegment; anything else throws
 * InvalidCastException.
 */
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows;

namespace ProPresenter.BO.Common {
    public class StackedRectangleGeometryHelper {

        private Geometry _orginalGeometry;

        public StackedRectangleGeometryHelper(Geometry geom) {
            _orginalGeometry = geom;
        }

        public List<Geometry> BottomEdgeRectangleGeometries() {
            List<Geometry> geoms = new List<Geometry>();

            PathGeometry pathGeom = (PathGeometry)_orginalGeometry;

            foreach (var figure in pathGeom.Figures) {
                PolyLineSegment seg = (PolyLineSegment)figure.Segments[0];

                PointCollectionHelper pch = new PointCollectionHelper(seg.Points, figure.StartPoint);
                List<double> uniqeY = pch.DistinctY;

                // Each consecutive pair of distinct Y values from PointCollectionHelper gives one
                // rectangle, so n distinct values give n - 1 rectangles per figure.
                for (int i = 0; i < uniqeY.Count - 1; i++) {

                    
                    // The bar is 4.5 high and sits 9 to 4.5 above the lower Y. For example, a
                    // lower Y of 30 gives Y 21 to 25.5.
                    var top = uniqeY[i + 1] - 9;
                    var bottom = top + 4.5;
                    var x = pch.XAtY(uniqeY[i], uniqeY[i + 1]);
                    // The first and last X values XAtY returns for this band set the bar's extent,
                    // both shifted 4 to the right.
                    var left = x[0] + 4;
                    var right = x[x.Count - 1] + 4;
                    // The arguments go in as bottom then top, the reverse of the parameter names;
                    // the rectangle is the same either way.
                    var gg = CreateGeometry(bottom, top, left, right);
                    geoms.Add(gg);
                }
            }
            return geoms;
        }

        /// <summary>
        /// Builds a rectangle that is the hight of one line of text wide enough to accomodate all the glyph pixles at that level
        /// </summary>
        /// <param name="width">The amount the outline should extend past the orginal text</param>
        /// <returns></returns>
        public List<Geometry> BottomOutlineGeometries(double width) {
            List<Geometry> geoms = new List<Geometry>();

            PathGeometry pathGeom = (PathGeometry)_orginalGeometry;

            foreach (var figure in pathGeom.Figures) {
                PolyLineSegment seg = (PolyLineSegment)figure.Segments[0];

                PointCollectionHelper pch = new PointCollectionHelper(seg.Points, figure.StartPoint);
                List<double> uniqeY = pch.DistinctY;

                for (int i = 0; i < uniqeY.Count - 1; i++) {

                    var top = uniqeY[i + 1] - 9;
                    var bottom = top + 4.5;
                    var x = pch.XAtY(uniqeY[i], uniqeY[i + 1]);
                    var left = x[0] + 4;
                    var right = x[x.Count - 1] + 4;
                    
                    // Each side moves out by width. For example, with width 2 the band 21 to 25.5
                    // becomes 19 to 27.5, and the X range widens by 2 at each end.
                    var gg = CreateGeometry(bottom + width, top - width, left - width, right + width);
                    geoms.Add(gg);
                }
            }
            return geoms;
        }

        /// <summary>
        /// Builds a closed four-corner path that starts at (left, top) and goes through (right,
        /// top), (right, bottom) and (left, bottom).
        /// </summary>
        private static PathGeometry CreateGeometry(double top, double bottom, double left, double right) {
            PolyLineSegment pls = new System.Windows.Media.PolyLineSegment();
            pls.Points.Add(new Point(right, top));
            pls.Points.Add(new Point(right, bottom));
            pls.Points.Add(new Point(left, bottom));

            PathFigure f = new PathFigure();
            f.StartPoint = new Point(left, top);
            f.Segments.Add(pls);
            f.IsClosed = true;

            return new PathGeometry() { Figures = { f } };
        }
    }
}
