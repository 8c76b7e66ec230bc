using System;
using System.Windows.Data;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Determines the size of window based on size and bounds parameters.
    /// </summary>
    public class VallaVelDimensionResizeConverter : IMultiValueConverter
    {
        /// <summary>
        /// Converts based on parameter passed and returns double
        /// </summary>
        /// <param name="values"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
        {
            //initialize the value with default
            double size = 0;
            // Needs at least two values, or indexing throws. Unless they are an Int32 and a
            // double, the result is 0.
            double bounds = 0;

            if (values[0] is Int32 && values[1] is double)
            {
                //get the values 
                size = (Int32)values[0];
                // Example: 3 and 0.5 give 1.5.
                bounds = (double)values[1];
            }

            //perform the needed operations
            return size * bounds;
        }

        /// <summary>
        /// Converts back the double value to original one value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetTypes"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object[] ConvertBack(object value, Type[] targetTypes,
                                    object parameter,
                                    System.Globalization.CultureInfo culture)
        {
            // Returns a single DoNothing whatever the number of target types.
            return new[] { Binding.DoNothing };
        }
    }
}
