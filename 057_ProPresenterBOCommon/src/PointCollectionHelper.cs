using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Reads the outline of a text geometry made of straight segments: the distinct heights of
    /// its corners and where the outline crosses a band of heights.
    /// </summary>
    public class PointCollectionHelper
    {
        private readonly List<Point> _points;

        public PointCollectionHelper(PointCollection points, Point startPoint)
        {
            _points = new List<Point> { startPoint };
            if (points != null)
                _points.AddRange(points);
        }

        /// <summary>The distinct Y values of the corners, lowest first.</summary>
        public List<double> DistinctY
        {
            get { return _points.Select(p => p.Y).Distinct().OrderBy(y => y).ToList(); }
        }

        /// <summary>
        /// The X values, lowest first, of the vertical edges that span the band from y1 to y2.
        /// </summary>
        public List<double> XAtY(double y1, double y2)
        {
            double low = Math.Min(y1, y2);
            double high = Math.Max(y1, y2);
            var xs = new List<double>();
            for (int i = 0; i < _points.Count; i++)
            {
                Point a = _points[i];
                Point b = _points[(i + 1) % _points.Count];
                if (a.X == b.X && Math.Min(a.Y, b.Y) <= low && Math.Max(a.Y, b.Y) >= high)
                    xs.Add(a.X);
            }
            xs.Sort();
            return xs;
        }
    }
}
