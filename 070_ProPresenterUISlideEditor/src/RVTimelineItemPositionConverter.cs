namespace ProPresenter.UI.SlideEditor
{
    using System;
    using System.Windows.Data;
    using ProPresenter.BO.Common;

    /// <summary>
    /// RV Timeline Item Position Converter -
    /// Concrete <see cref="IMultiValueConverter"/> used to determine the relative position of a timeline item
    /// in the timeline item view.
    /// Value arguments:
    ///     0. CueItem Time Offset string (See:<see cref="System.TimeSpan.Parse(string)"/>).
    ///     1. Timeline Unit.
    ///     2. Timeline Pixels Per Unit.  Should be a Double-convertable value (Eg. 100.0).
    ///
    /// Template author can choose if they want to output a value that is applied to the AttachedProperty, Canvas.Left, 
    /// or alternatively converted to a Thickness value to be applied to the timeline item's Left Margin. 
    /// </summary>
    class RVTimelineItemPositionConverter : IMultiValueConverter
    {
        /// <summary>
        /// Convert the Time Offset, Measure unit and Scale 
        /// values into a UI value that can be used to relatively
        /// position RV Timeline Item views. 
        /// The values array should always contain at least 3 items:
        ///     1. Time Offset
        ///     2. Measure Unit
        ///     3. Scale (as seconds per Microsoft WPF unit)
        /// </summary>
        /// <param name="values">An array of three items defined as:
        ///     1. TimeOffset (as timespan),
        ///     2. Timeline Measure Unit,
        ///     3. Timeline Scale represented as seconds per Microsoft WPF unit
        /// </param>
        /// <param name="targetType">The type of value to convert.</param>
        /// <param name="parameter">Unused.</param>
        /// <param name="culture">Unused.</param>
        /// <returns>A double value or a Thickness value if convert to type is Thickness.
        /// </returns>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // finalResult feeds the Thickness output and is shifted left; result feeds the plain
            // double output unshifted. Both stay 0 when an argument is missing or fails to parse.
            double finalResult = 0;
            int valuesLength = values.Length;
            double result = 0;

            // Make sure that the arguments
            // are present
            if (valuesLength >= 3)
            {                
                // Validate the time offset
                TimeSpan timeOffset = TimeSpan.Zero;
                // A null first value becomes an empty string and fails the parse. Parsing
                // uses the current culture.
                bool success = TimeSpan.TryParse(System.Convert.ToString(values[0]), out timeOffset);

                if (success)
                {
                    // Validate the pixels per unit (scale argument)
                    double timelineScale = 100.0;

                    // The 100.0 default is never used: TryParse overwrites it, and on failure this
                    // branch is skipped, leaving both outputs at 0.
                    if (Double.TryParse(values[2].ToString(), out timelineScale))
                    {
                        // Calculate the result
                        double position = 0;

                        // See which measurement unit we have
                        RVTimelineMeasureUnit measureUnit = RVTimelineMeasureUnit.Seconds;

                        // Check for a valid unit
                        if (Enum.IsDefined(typeof(RVTimelineMeasureUnit),values[1].ToString()))
                        {
                            // IsDefined with a string matches enum names exactly, case included;
                            // any other value, including a numeric string, keeps Seconds.
                            measureUnit = (RVTimelineMeasureUnit)Enum.Parse(typeof(RVTimelineMeasureUnit), values[1].ToString());
                        }

                        // Select the appropriate measurement
                        RVTimelineMeasureUnit unit = measureUnit;

                        switch (unit)
                        {
                            case RVTimelineMeasureUnit.Seconds:
                                {
                                    position = timeOffset.TotalSeconds;
                                    break;
                                }
                            case RVTimelineMeasureUnit.Minutes:
                                {
                                    position = timeOffset.TotalMinutes;
                                    break;
                                }
                            case RVTimelineMeasureUnit.Hour:
                                {
                                    position = timeOffset.TotalHours;
                                    break;
                                }

                        }

                        // A zero offset, or a unit outside these cases, leaves position at 0 and
                        // returns 0 for both outputs, so items at the start are not shifted left.
                        if (position != 0)
                        {
                            // At this point we calculated the relative position
                            // of the item in the control - now we need to return
                            // the result in units that WPF can understand.
                            double width = 63.0;
                            // Example: 30 s at scale 100 gives 30 * 100 / 63 * 107 ≈ 5095.2 for
                            // the double output; the Thickness output subtracts 10 * 100 / 63 ≈
                            // 15.9, giving ≈ 5079.3. RVTimelineItem.SetCueTimeOffset divides
                            // Canvas.Left by 107 when reading it back.
                            result = (position * timelineScale) / width * 107;
                            finalResult = result - (10 * timelineScale / width);
                        }
                    }
                }
            }
            	
            // Only a Thickness target gets the shifted value, as a left margin; every other target
            // type gets the unshifted double.
            if (targetType == typeof(System.Windows.Thickness))
            {
                return new System.Windows.Thickness(finalResult, 0, 0, 0);
            }
            return result;
        }

        /// <summary>
        /// Satisfy interface requirement.
        /// </summary>
        /// <param name="value">The value, passed back unchanged.</param>
        /// <param name="targetTypes">Unused</param>
        /// <param name="parameter">Unused</param>
        /// <param name="culture">Unused</param>
        /// <returns>An array holding only the given value.
        /// </returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns the value as is; the offset is written back by RVTimelineItem on mouse up,
            // not through this binding.
            return new object[]{value};
        }
    }
}
