using System;
using System.Globalization;
using System.Windows.Data;
using ProPresenter.UI.Tools.Resources;

namespace ProPresenter.UI.Tools.Converters
{
    /// <summary>
    /// Converts the Effect Name to Name Resource
    /// </summary>
    public class EffectNameToResourceConverter : IValueConverter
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
            // A non-string value throws InvalidCastException here; a null value passes through and
            // is returned as null.
            string effectName = (string)value;
            // Matching is exact and case-sensitive, so "blur" or "Blur " falls through unchanged.
            switch(effectName)
            {
                // Only these eight names are localized; any other effect name is shown as given.
                case "Adjust Color":
                    effectName = RVEffectsResources.CAPTION_ADJUST_COLOR;
                    break;
                case "Blur":
                    effectName = RVEffectsResources.CAPTION_BLUR;
                    break;
                case "Color Filter":
                    effectName = RVEffectsResources.COLORFILTER;
                    break;
                case "Color Invert":
                    effectName = RVEffectsResources.COLORINVERT;
                    break;
                case "Edge Blur":
                    effectName = RVEffectsResources.CAPTION_EDGE_BLUR;
                    break;
                case "Gray Invert":
                    effectName = RVEffectsResources.GRAYINVERT;
                    break;
                case "Heat Signature":
                    effectName = RVEffectsResources.HEATSIGNATURE;
                    break;
                case "Sepia":
                    effectName = RVEffectsResources.CAPTION_SEPIA;
                    break;
            }
            // The result is always either the localized caption or the incoming name itself, never
            // an empty fallback.
            return effectName;
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        /// <exception cref="System.NotSupportedException"></exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: captions are localized and cannot be mapped back to effect names
            // reliably.
            throw new NotSupportedException();
        }

        #endregion
    }
}
