/*
 * Pairs a TimeSpan with the timeline unit it is measured in. The parameterless constructor leaves
 * a zero span and Seconds.
 */
using System;

namespace ProPresenter.BO.Common
{
    public class RVTimeSpan
    {
        public TimeSpan TimeSpanValue
        {
            get; set;
        }

        public RVTimelineMeasureUnit Unit
        {
            get; set;
        }

        public RVTimeSpan()
        {

        }

        public RVTimeSpan(TimeSpan timespan, RVTimelineMeasureUnit unit)
        {
            this.TimeSpanValue = timespan;
            this.Unit = unit;
        }


    }
}
