/*
 * Maps four slide-item flags to a border color. The bound values must be four bools in the order
 * selected, broken link, loaded, hover. Each later check overrides the earlier ones, so the
 * precedence is broken link, then hover, then selected, then not loaded, then the default gray.
 */
namespace ProPresenter.UI.SlideEditor
{
    using System;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Media;

    public class SlideItemStateToColorConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Color color = Color.FromArgb(255, 126, 126, 126);

            // A missing or non-bool value makes these casts throw.
            bool selected = (bool)values[0];
            bool hasBrokenLink = (bool)values[1];
            bool loaded = (bool)values[2];
            bool hover = (bool)values[3];

            if (loaded == false)
            {
                color = Color.FromArgb(255, 88, 88, 88);
            }

            if (selected)
            {
                color = Colors.Orange;
            }

            if (hover)
            {
                color = Color.FromArgb(255,0,92,255);
            }

            // Checked last, so the broken-link color wins even when the item is also hovered or
            // selected.
            if (hasBrokenLink)
            {
                color = Color.FromArgb(255, 255, 245, 0);
            }

            return color;
        }

        /// <summary>
        /// Colors cannot be mapped back to the four flags, so conversion back is refused.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
