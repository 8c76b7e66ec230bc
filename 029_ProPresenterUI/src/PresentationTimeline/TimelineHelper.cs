/*
 * Converts between pixel positions and times at BaseSecondPixel pixels per second, scaled by zoom;
 * at zoom 2, 300 pixels is 1.5 seconds.
 */
using System;
using Pro.Common.Time;
using ProPresenter.DO.Presentation;

namespace ProPresenter.UI.PresentationTimeline
{
    public static class TimelineHelper
    {
        public static TimeSlice ToTime(this double position, double zoomFactor = 1d)
        {
            // Negative positions clamp to zero time.
            return TimeSlice.FromSeconds(Math.Max(0d, position / TimelineRuler.BaseSecondPixel / zoomFactor));
        }

        public static double ToPosition(this TimeSlice time, double zoomFactor = 1d)
        {
            return time.TotalSeconds * TimelineRuler.BaseSecondPixel * zoomFactor;
        }
    }
}
