/*
 * Picks the transition preview image for an effect from two bound values, the effect type in
 * values[0] and the effect target in values[1], and returns it as a BitmapImage loaded from the
 * ProPresenter.UI.Tools assembly resources. A first pass builds the file name from the enum
 * member's own name and adds "Green" for the green targets. A None check then forces the plain
 * name. Finally, the listed push, wipe, move in, reveal, fly in and zoom in members are collapsed
 * onto one shared image per group. A later step that matches overwrites the URI set by an earlier
 * one, so the order of the blocks decides which image wins.
 */
using ProPresenter.BO.Common;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace ProPresenter.UI.Tools.Converters
{
    /// <summary>
    /// Converts the Effect Modifier to URI
    /// </summary>
    public class EffectTypeToURIConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        /// <summary>
        /// Converts the specified values.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A MultiBinding passes DependencyProperty.UnsetValue for a source it cannot resolve
            // yet, and returning null leaves the image empty instead of reaching the casts below.
            // Past this check, values must hold at least two entries. The first must be a boxed
            // EffectType and the second a boxed EffectTarget for the unboxing casts to succeed.
            if(values[0] == DependencyProperty.UnsetValue || values[1] == DependencyProperty.UnsetValue)
                return null;

            Uri bitmapUri = null;

            // Concatenating the boxed enum calls its ToString, so the member name becomes the file
            // name; for example, EffectType.None gives ".../Transitions/None.png".
            if((EffectTarget)values[1] == EffectTarget.BACKGROUND)
            {
                bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/" + values[0] + ".png", UriKind.RelativeOrAbsolute);
            }
            else if((EffectTarget)values[1] == EffectTarget.FOREGROUND)
            {
                // Background and foreground produce the same path, so the image depends only on
                // whether the target is a green variant.
                bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/" + values[0] + ".png", UriKind.RelativeOrAbsolute);
            }
            else if((EffectTarget)values[1] == EffectTarget.BACKGROUND_GREEN)
            {
                // Green targets append "Green" before the extension. For example, WIPE_LEFT gives
                // "WIPE_LEFTGreen.png" at this point, though the group block below replaces it
                // with "WipeMLGreen.png".
                bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/" + values[0] + "Green.png", UriKind.RelativeOrAbsolute);
            }
            else if((EffectTarget)values[1] == EffectTarget.FOREGROUND_GREEN)
            {
                // Foreground green shares the background green path in the same way.
                bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/" + values[0] + "Green.png", UriKind.RelativeOrAbsolute);
            }
            
            // None always maps to the plain image, overriding any "Green" suffix chosen above, so
            // no green variant of None is needed.
            if((EffectType)values[0] == EffectType.None)
            {
                bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/" + values[0] + ".png", UriKind.RelativeOrAbsolute);
            }

            // For plain targets, groups of related directional members share a single image and
            // override the per-member name chosen above; for example, FLY_IN_TOP_RIGHT with
            // BACKGROUND ends as FlyInCL.png. Members outside these groups keep the file named
            // after themselves.
            if(((EffectTarget)values[1] == EffectTarget.BACKGROUND) || ((EffectTarget)values[1] == EffectTarget.FOREGROUND))
            {
                // PUSH_SPLIT is grouped with the left and right pushes, so it shows the same PushL
                // image.
                if((EffectType)values[0] == EffectType.PUSH_LEFT || (EffectType)values[0] == EffectType.PUSH_RIGHT || (EffectType)values[0] == EffectType.PUSH_SPLIT)
                    bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/PushL.png", UriKind.RelativeOrAbsolute);
                else if(((EffectType)values[0] == EffectType.WIPE_DOWN) || ((EffectType)values[0] == EffectType.WIPE_LEFT) || ((EffectType)values[0] == EffectType.WIPE_LEFT_DOWN) || ((EffectType)values[0] == EffectType.WIPE_LEFT_UP) || ((EffectType)values[0] == EffectType.WIPE_RIGHT) || ((EffectType)values[0] == EffectType.WIPE_RIGHT_DOWN) || ((EffectType)values[0] == EffectType.WIPE_RIGHT_UP))
                    bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/WipeML.png", UriKind.RelativeOrAbsolute);
                else if(((EffectType)values[0] == EffectType.MOVE_IN_BOTTOM_LEFT) || ((EffectType)values[0] == EffectType.MOVE_IN_LEFT) || ((EffectType)values[0] == EffectType.MOVE_IN_RIGHT) || ((EffectType)values[0] == EffectType.MOVE_IN_TOP_LEFT) || ((EffectType)values[0] == EffectType.MOVE_IN_TOP_RIGHT) || ((EffectType)values[0] == EffectType.MOVE_IN_BOTTOM) || ((EffectType)values[0] == EffectType.MOVE_IN_TOP))
                    bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/MoveInML.png", UriKind.RelativeOrAbsolute);
                else if(((EffectType)values[0] == EffectType.REVEAL_BOTTOM_LEFT) || ((EffectType)values[0] == EffectType.REVEAL_LEFT) || ((EffectType)values[0] == EffectType.REVEAL_RIGHT) || ((EffectType)values[0] == EffectType.REVEAL_TOP_LEFT) || ((EffectType)values[0] == EffectType.REVEAL_TOP_RIGHT) || ((EffectType)values[0] == EffectType.REVEAL_BOTTOM) || ((EffectType)values[0] == EffectType.REVEAL_TOP))
                    bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/RevealML.png", UriKind.RelativeOrAbsolute);
                else if(((EffectType)values[0] == EffectType.FLY_IN_BOTTOM) || ((EffectType)values[0] == EffectType.FLY_IN_BOTTOM_LEFT) || ((EffectType)values[0] == EffectType.FLY_IN_BOTTOM_RIGHT) || ((EffectType)values[0] == EffectType.FLY_IN_LEFT) || ((EffectType)values[0] == EffectType.FLY_IN_RIGHT) || ((EffectType)values[0] == EffectType.FLY_IN_TOP) || ((EffectType)values[0] == EffectType.FLY_IN_TOP_LEFT) || ((EffectType)values[0] == EffectType.FLY_IN_TOP_RIGHT))
                    bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/FlyInCL.png", UriKind.RelativeOrAbsolute);
                else if(((EffectType)values[0] == EffectType.ZOOM_IN_BOTTOM) || ((EffectType)values[0] == EffectType.ZOOM_IN_BOTTOM_LEFT) || ((EffectType)values[0] == EffectType.ZOOM_IN_BOTTOM_RIGHT) || ((EffectType)values[0] == EffectType.ZOOM_IN_LEFT) || ((EffectType)values[0] == EffectType.ZOOM_IN_RIGHT) || ((EffectType)values[0] == EffectType.ZOOM_IN_TOP) || ((EffectType)values[0] == EffectType.ZOOM_IN_TOP_LEFT) || ((EffectType)values[0] == EffectType.ZOOM_IN_TOP_RIGHT))
                    bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/ZoomInCL.png", UriKind.RelativeOrAbsolute);
            }

            // This block mirrors the plain one with the same groups, each image name gaining a
            // "Green" suffix. None is in no group, so the plain None image chosen earlier survives
            // here too.
            if(((EffectTarget)values[1] == EffectTarget.BACKGROUND_GREEN) || ((EffectTarget)values[1] == EffectTarget.FOREGROUND_GREEN))
            {
                if((EffectType)values[0] == EffectType.PUSH_LEFT || (EffectType)values[0] == EffectType.PUSH_RIGHT || (EffectType)values[0] == EffectType.PUSH_SPLIT)
                    bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/PushLGreen.png", UriKind.RelativeOrAbsolute);
                else if(((EffectType)values[0] == EffectType.WIPE_DOWN) || ((EffectType)values[0] == EffectType.WIPE_LEFT) || ((EffectType)values[0] == EffectType.WIPE_LEFT_DOWN) || ((EffectType)values[0] == EffectType.WIPE_LEFT_UP) || ((EffectType)values[0] == EffectType.WIPE_RIGHT) || ((EffectType)values[0] == EffectType.WIPE_RIGHT_DOWN) || ((EffectType)values[0] == EffectType.WIPE_RIGHT_UP))
                    bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/WipeMLGreen.png", UriKind.RelativeOrAbsolute);
                else if(((EffectType)values[0] == EffectType.MOVE_IN_BOTTOM_LEFT) || ((EffectType)values[0] == EffectType.MOVE_IN_LEFT) || ((EffectType)values[0] == EffectType.MOVE_IN_RIGHT) || ((EffectType)values[0] == EffectType.MOVE_IN_TOP_LEFT) || ((EffectType)values[0] == EffectType.MOVE_IN_TOP_RIGHT) || ((EffectType)values[0] == EffectType.MOVE_IN_BOTTOM) || ((EffectType)values[0] == EffectType.MOVE_IN_TOP))
                    bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/MoveInMLGreen.png", UriKind.RelativeOrAbsolute);
                else if(((EffectType)values[0] == EffectType.REVEAL_BOTTOM_LEFT) || ((EffectType)values[0] == EffectType.REVEAL_LEFT) || ((EffectType)values[0] == EffectType.REVEAL_RIGHT) || ((EffectType)values[0] == EffectType.REVEAL_TOP_LEFT) || ((EffectType)values[0] == EffectType.REVEAL_TOP_RIGHT) || ((EffectType)values[0] == EffectType.REVEAL_BOTTOM) || ((EffectType)values[0] == EffectType.REVEAL_TOP))
                    bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/RevealMLGreen.png", UriKind.RelativeOrAbsolute);
                else if(((EffectType)values[0] == EffectType.FLY_IN_BOTTOM) || ((EffectType)values[0] == EffectType.FLY_IN_BOTTOM_LEFT) || ((EffectType)values[0] == EffectType.FLY_IN_BOTTOM_RIGHT) || ((EffectType)values[0] == EffectType.FLY_IN_LEFT) || ((EffectType)values[0] == EffectType.FLY_IN_RIGHT) || ((EffectType)values[0] == EffectType.FLY_IN_TOP) || ((EffectType)values[0] == EffectType.FLY_IN_TOP_LEFT) || ((EffectType)values[0] == EffectType.FLY_IN_TOP_RIGHT))
                    bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/FlyInCLGreen.png", UriKind.RelativeOrAbsolute);
                else if(((EffectType)values[0] == EffectType.ZOOM_IN_BOTTOM) || ((EffectType)values[0] == EffectType.ZOOM_IN_BOTTOM_LEFT) || ((EffectType)values[0] == EffectType.ZOOM_IN_BOTTOM_RIGHT) || ((EffectType)values[0] == EffectType.ZOOM_IN_LEFT) || ((EffectType)values[0] == EffectType.ZOOM_IN_RIGHT) || ((EffectType)values[0] == EffectType.ZOOM_IN_TOP) || ((EffectType)values[0] == EffectType.ZOOM_IN_TOP_LEFT) || ((EffectType)values[0] == EffectType.ZOOM_IN_TOP_RIGHT))
                    bitmapUri = new Uri("/ProPresenter.UI.Tools;component/Images/Transitions/ZoomInCLGreen.png", UriKind.RelativeOrAbsolute);
            }
            // The "/Assembly;component/path" form resolves as a pack resource inside that
            // assembly, so each referenced image must be compiled into ProPresenter.UI.Tools as a
            // resource.
            return new BitmapImage(bitmapUri);
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetTypes">The target types.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        /// <exception cref="System.NotSupportedException"></exception>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // An image cannot be mapped back to a type and target, so bindings using this
            // converter must be one-way.
            throw new NotSupportedException();
        }

        #endregion
    }
}
