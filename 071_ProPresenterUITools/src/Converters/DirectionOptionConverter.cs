/*
 * Answers, for one effect type and one direction key, whether that direction option is available,
 * as a boolean for one-way WPF binding. Reflections and glows turn off the four corner keys and
 * CENTER, while the flat shadow types and the 3D inner shadow types turn off only CENTER. Any
 * other effect or key yields true.
 */
#region Using

using System;
using System.Windows.Data;
using ProPresenter.BO.Common;

#endregion Using

namespace ProPresenter.UI.Tools.Converters
{
    /// <summary>
    /// Converter for the direction options in the shadow, glow, or reflection effect.
    /// </summary>
    public class DirectionOptionConverter : IValueConverter
    {
        #region IValueConverter

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value must be a boxed EffectType; a null or different type makes this
            // unboxing throw.
            EffectType evaluatedEffectType = (EffectType)value;
            if (evaluatedEffectType == EffectType.HorizontalReflection || evaluatedEffectType == EffectType.VerticalReflection ||
                evaluatedEffectType == EffectType.Innerglow || evaluatedEffectType == EffectType.Outerglow)
            {
                // Keys are compared exactly and case-sensitively, and a non-string parameter makes
                // the cast throw. A null parameter matches nothing and so yields true. For
                // example, Outerglow with "TR" returns false, but Outerglow with an unlisted key
                // reaches the final true.
                if ((string)parameter == "TR" || (string)parameter == "BR" ||
                    (string)parameter == "TL" || (string)parameter == "BL" || (string)parameter == "CENTER")
                {
                    return false;
                }
            }
            else if (evaluatedEffectType == EffectType.BasicInnerShadow ||
                     evaluatedEffectType == EffectType.BasicInnerShadowPerspective ||
                     evaluatedEffectType == EffectType.BasicOuterShadow ||
                     evaluatedEffectType == EffectType.BasicOuterShadowPerspective ||
                     evaluatedEffectType == EffectType.OuterShadowLargeAllAround ||
                     evaluatedEffectType == EffectType.OuterShadowLargeBottomOnly ||
                     evaluatedEffectType == EffectType.BasicOuterShadowNoOverlap ||
                     evaluatedEffectType == EffectType.InnerShadowLight ||
                     evaluatedEffectType == EffectType.BasicInnerShadowLight ||
                     evaluatedEffectType == EffectType.OuterShadowBackdropLight ||
                     evaluatedEffectType == EffectType.OuterShadowLight ||
                     evaluatedEffectType == EffectType.BasicOuterShadowLight ||
                     evaluatedEffectType == EffectType.InnerShadowLargeAllAround ||
                     evaluatedEffectType == EffectType.InnerShadowLargeBottomOnly ||
                     evaluatedEffectType == EffectType.BasicInnerShadowNoOverlap ||
                     evaluatedEffectType == EffectType.InnerShadowBackdropLight)
            {
                // For flat shadows every corner key stays available, so BasicOuterShadow with "TR"
                // falls through to true.
                if ((string)parameter == "CENTER")
                {
                    return false;
                }
            }
            else if (evaluatedEffectType == EffectType.InnerShadow3D || evaluatedEffectType == EffectType.InnerShadow3DHalo ||
                     evaluatedEffectType == EffectType.InnerShadow3DLarge || evaluatedEffectType == EffectType.InnerShadow3DSmall ||
                     evaluatedEffectType == EffectType.BasicInnerShadow3DSmall || evaluatedEffectType == EffectType.InnerShadow3DExtraSmall ||
                     evaluatedEffectType == EffectType.InnerShadow3DSmallBevel || evaluatedEffectType == EffectType.InnerShadow3DSmallOffset)
            {
                // The 3D inner shadow types follow the same rule as the flat shadows: CENTER off,
                // everything else on.
                if ((string)parameter == "CENTER")
                {
                    return false;
                }
            }
            return true;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A boolean cannot be turned back into an effect type, so bindings using this
            // converter must be one-way.
            throw new NotSupportedException();
        }

        #endregion
    }
}
