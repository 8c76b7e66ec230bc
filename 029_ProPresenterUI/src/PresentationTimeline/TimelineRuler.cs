/*
 * Labels the ruler in seconds rather than pixels, at 100 pixels per second.
 */
using System;
using System.Windows;
using Pro.UI.Controls;

namespace ProPresenter.UI.PresentationTimeline
{
    public class TimelineRuler : Ruler
    {
        public static readonly double BaseSecondPixel = 100d;

        protected override string FormatLabel(double position)
        {
            position /= BaseSecondPixel;
            // 250 pixels shows 2.5, 333 shows 3.3 after rounding, and 300 shows 3.
            if (position % 1 != 0)
                return Math.Round(position, 1).ToString();
            return position.ToString();
        }
    }
}
