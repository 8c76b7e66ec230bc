/*
 * Computes the on-screen width of a timeline item from three bound values: the duration, the
 * measure unit name and the per-unit width. It returns either a width or a left margin, depending
 * on the target type.
 */
namespace ProPresenter.UI.SlideEditor
{
    using System;
    using ProPresenter.BO.Common;
    using System.Windows;
    using System.Windows.Data;

    internal class RVTimelineItemWidthConverter : IMultiValueConverter
    {
        /// <summary>
        /// Any failure along the way leaves width at 0, so the result becomes 1, or a margin of 10
        /// for a Thickness target.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            double width = 0;

            int count = values.Length;

            double cueMinuteWidth = 100; // default width of rectangle representing minute

            if (count >= 2)
            {
                TimeSpan duration = TimeSpan.Zero;
                bool success = TimeSpan.TryParse(values[0].ToString(), out duration);

                // An unparseable duration is treated as one second. Durations under one second are
                // also raised to one second, so no item ends up narrower than one unit's worth.
                if (!success)
                {
                    duration = TimeSpan.FromSeconds(1);
                    success = true;
                }

                if (success)
                {
                    if (duration.TotalSeconds < 1) duration = TimeSpan.FromSeconds(1);

                    cueMinuteWidth = 100;

                    // If values[2] does not parse, no width is computed and width stays 0.
                    if (double.TryParse(values[2].ToString(), out cueMinuteWidth))
                    {

                        double durationInCurrentMeasureUnit = 0;

                        var measureUnit = RVTimelineMeasureUnit.Seconds;

                        // A name that is not an RVTimelineMeasureUnit member makes Enum.Parse
                        // throw.
                        measureUnit = (RVTimelineMeasureUnit)Enum.Parse(typeof(RVTimelineMeasureUnit), values[1].ToString());

                        switch (measureUnit)
                        {
                            case RVTimelineMeasureUnit.Seconds:
                                durationInCurrentMeasureUnit = duration.TotalSeconds;
                                break;
                            case RVTimelineMeasureUnit.Minutes:
                                durationInCurrentMeasureUnit = duration.TotalMinutes;
                                break;
                            case RVTimelineMeasureUnit.Hour:
                                durationInCurrentMeasureUnit = duration.TotalHours;
                                break;
                        }

                        if (durationInCurrentMeasureUnit != 0)
                        {
                            // Example: 30 seconds in Minutes units at width 63 gives 0.5 * 63 * 107
                            // / 63 = 53.5.
                            width = durationInCurrentMeasureUnit * (cueMinuteWidth * 107 / 63);
                        }
                    }

                }
            }

            // A Thickness target gets a left margin of width plus 10. Any other target gets width
            // plus 1. For example, 90 seconds in Seconds units at width 63 gives 90 * 107 = 9630,
            // returned as 9631 or as a margin of 9640.
            if (targetType == typeof(Thickness))
            {
                // apply margin
                return new Thickness(width + 10, 0, 0, 0);
            }

            return width + 1;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return new object[] { value };
        }
    }
}
