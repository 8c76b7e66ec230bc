/*
 * Draws a tracker marker on a ruler as a retained drawing. A subclass implements OnRender and
 * calls DrawLine from it. Render records the orientation and scale, opens the visual's content,
 * shifts it by the offset and calls OnRender only when visible. Setting IsVisible to a new value
 * raises TrackerInvalidated so the owner can call Render again.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace Pro.UI.Controls
{
    public abstract class TrackerBase : DrawingVisual
    {
        protected const double TrackerOffset = 0;

        protected const double TrackerSize = 16;

        private bool _isVisible = true;

        private bool _isHorizontal = true;

        private double _scale = 1;

        private DrawingContext _dc;

        protected abstract void OnRender();

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (_isVisible != value)
                {
                    _isVisible = value;
                    this.OnTrackerInvalidated();
                }
            }
        }

        protected bool IsHorizontal
        {
            get { return _isHorizontal; }
        }

        public event Action<TrackerBase> TrackerInvalidated;

        public void Render(Vector2<double> offset,
            double scale, bool isHorizontal)
        {
            _isHorizontal = isHorizontal;
            _scale = scale;

            // _dc holds a context only inside this block and is cleared afterwards, so DrawLine
            // does nothing outside Render.
            using (_dc = RenderOpen())
            {
                // A hidden tracker still reopens its content, which leaves it empty.
                if (IsVisible)
                {
                    _dc.PushTransform(
                        new TranslateTransform(offset.X, offset.Y));
                    OnRender();
                }
            }
            _dc = null;
        }

        protected void OnTrackerInvalidated()
        {
            TrackerInvalidated?.Invoke(this);
        }

        protected void DrawLine(double position, Brush brush)
        {
            // With scale 2, position 10 is drawn at 20.
            position = position * _scale;
            // Draws a one-unit-wide segment from TrackerOffset to TrackerSize across the ruler,
            // with MathHelper.Orient arranging the coordinates for the orientation.
            _dc?.DrawLine(new Pen(brush, 1),
                (Point)MathHelper.Orient(_isHorizontal, TrackerOffset, position),
                (Point)MathHelper.Orient(_isHorizontal, TrackerSize, position));
        }

        protected void DrawLine(Vector2<double> position, Brush brush)
        {
            // Uses X on a horizontal ruler and Y otherwise.
            DrawLine(_isHorizontal ? position.X : position.Y, brush);
        }
    }
}
