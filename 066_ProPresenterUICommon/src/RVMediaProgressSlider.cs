using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// A mark on a media timeline (such as the in or out point): where it is, in percent of the
    /// duration, and its colour.
    /// </summary>
    public class Bookmark
    {
        public Bookmark(double position, Brush brush)
        {
            Position = position;
            HighlightColor = brush;
        }

        /// <summary>Percent of the duration (0 to 100).</summary>
        public double Position { get; private set; }

        public Brush HighlightColor { get; private set; }

        /// <summary>The position as a left margin, which <see cref="BookmarkRangeConverter"/> scales to the timeline.</summary>
        public Thickness Margin
        {
            get { return new Thickness(Position, 0, 0, 0); }
        }
    }

    /// <summary>
    /// Playback position slider that also draws the media's marks as ticks along its track.
    /// </summary>
    public class RVMediaProgressSlider : RVSlider
    {
        private const double MarkWidth = 2.0;

        public RVMediaProgressSlider()
        {
            Bookmarks = new ObservableCollection<Bookmark>();
            Bookmarks.CollectionChanged += (sender, e) => InvalidateVisual();
        }

        public ObservableCollection<Bookmark> Bookmarks { get; private set; }

        /// <summary>Raised when the user has dragged the thumb to a new place (an RVProgressBarPositionChangedEventArgs in percent).</summary>
        public event System.EventHandler PositionChanged;

        protected override void OnThumbDragCompleted(System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            base.OnThumbDragCompleted(e);
            System.EventHandler handler = PositionChanged;
            if (handler != null && Maximum > Minimum)
                handler(this, new RVProgressBarPositionChangedEventArgs((Value - Minimum) * 100 / (Maximum - Minimum)));
        }

        /// <summary>Shows the given marks instead of the current ones.</summary>
        public void SetMarks(IEnumerable<Bookmark> marks)
        {
            Bookmarks.Clear();
            if (marks == null)
                return;
            foreach (Bookmark mark in marks)
                Bookmarks.Add(mark);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            foreach (Bookmark mark in Bookmarks)
            {
                double x = ActualWidth * mark.Position / 100;
                drawingContext.DrawRectangle(mark.HighlightColor, null, new Rect(x - MarkWidth / 2, 0, MarkWidth, ActualHeight));
            }
        }
    }
}
