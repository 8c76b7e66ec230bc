/*
 * Turns an effect parameter's binding name into its translated caption for display. The six known
 * names hue, saturation, brightness, contrast, blurAmount and blurRadius map to strings from
 * RVEffectsResources; anything else passes through.
 */
#region Using

using System;
using System.Windows.Data;
using ProPresenter.UI.Tools.Resources;

#endregion Using

namespace ProPresenter.UI.Tools.Converters
{
    /// <summary>
    /// Converter that gets a visual effect displayable name (translated) from the effect's data binding name.
    /// </summary>
    public class EffectNamePropertyToDisplayNameConverter : IValueConverter
    {
        #region IValueConverter

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A value that is not a string becomes null here, and null is returned because no case
            // matches it.
            string result = value as string;
            // Matching is exact and case-sensitive: "blurRadius" gives the blur radius caption,
            // while "BlurRadius" is returned as is.
            switch (result)
            {
                case "hue":
                    result = RVEffectsResources.CAPTION_HUE;
                    break;
                case "saturation":
                    result = RVEffectsResources.CAPTION_SATURATION;
                    break;
                case "brightness":
                    result = RVEffectsResources.CAPTION_BRIGHTNESS;
                    break;
                case "contrast":
                    result = RVEffectsResources.CAPTION_CONTRAST;
                    break;
                case "blurAmount":
                    result = RVEffectsResources.CAPTION_BLUR_AMOUNT;
                    break;
                case "blurRadius":
                    result = RVEffectsResources.CAPTION_BLUR_RADIUS;
                    break;
                // An unknown name is returned unchanged, so the raw binding name is what gets
                // shown.
                default:
                    break;
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only: a caption cannot be mapped back to its binding name.
            throw new NotSupportedException();
        }

        #endregion
    }
}
