/*
 * Hosts TrackerBase visuals as this ruler's only visual children and renders them with the ruler's
 * orientation, zoom and scroll state. Adding a tracker subscribes to its invalidation event, so a
 * visibility change redraws just that tracker. Each ruler render also redraws every tracker.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace Pro.UI.Controls
{
    public class TrackerRuler : Ruler
    {
        private VisualCollection _trackers;

        protected override int VisualChildrenCount
        {
            get { return _trackers.Count; }
        }

        public TrackerRuler()
        {
            _trackers = new VisualCollection(this);
        }

        protected override Visual GetVisualChild(int index)
        {
            return _trackers[index];
        }

        public void AddTracker(TrackerBase tracker)
        {
            tracker.TrackerInvalidated += OnTrackerInvalidated;
            _trackers.Add(tracker);
        }

        public void RemoveTracker(TrackerBase tracker)
        {
            // Unsubscribing keeps a removed tracker from being redrawn by this ruler.
            tracker.TrackerInvalidated -= OnTrackerInvalidated;
            _trackers.Remove(tracker);
        }

        private void OnTrackerInvalidated(TrackerBase tracker)
        {
            // The shift along the ruler is Origin - (ScrollOffset - OriginOffset), and 0 across
            // it. With Origin 50, ScrollOffset 30 and OriginOffset 10, it is 30.
            tracker.Render(
                MathHelper.Orient(IsHorizontal, 0,
                    Origin - (ScrollOffset - OriginOffset)),
                ZoomFactor, IsHorizontal);
        }

        protected override void OnRender(DrawingContext dc)
        {
            base.OnRender(dc);
            // OfType skips any child that is not a tracker.
            foreach (var child in
                     _trackers.OfType<TrackerBase>())
            {
                OnTrackerInvalidated(child);
            }
        }
    }
}
