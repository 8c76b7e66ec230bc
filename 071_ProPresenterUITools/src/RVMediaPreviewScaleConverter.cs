using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// Converts the scale behavior to stretch for display within the media pane
    /// </summary>
    public class RVMediaPreviewScaleConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Converts the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Fill is the fallback for any behavior not listed below.
            Stretch mediaStretch = Stretch.Fill;
            // A null or non-RVScaleBehavior value throws on this cast.
            RVScaleBehavior scaleBehavior = (RVScaleBehavior)value;

            // The preview keeps aspect ratio for all three listed modes.
            if(scaleBehavior == RVScaleBehavior.ASPECT_FIT)
                mediaStretch = Stretch.Uniform;
            else if(scaleBehavior == RVScaleBehavior.ASPECT_FILL)
                mediaStretch = Stretch.UniformToFill;
            else if(scaleBehavior == RVScaleBehavior.SCALE_TO_FILL)
                mediaStretch = Stretch.UniformToFill;

            // Returned boxed as a Stretch for the image's Stretch property.
            return mediaStretch;
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns the Stretch unchanged, not an RVScaleBehavior, so a two-way binding would
            // push the wrong type back.
            return value;
        }

        #endregion
    }
}
