/*
 * Turns a color string into the name of a matching non-system known color, or an empty string. The
 * text is parsed as an HTML color, and its ARGB value is compared against every KnownColor in enum
 * order.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.Plugin
{
    internal class RVColorToStringNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string colorName = string.Empty;
            // A string that cannot be parsed throws inside FromHtml; the catch swallows that and
            // leaves the result empty.
            try
            {
                Color color = ColorTranslator.FromHtml(value.ToString());
                colorName = GetKnownColor(color.ToArgb());
            }
            catch
            {
            }
            return colorName;
        }

        public string GetKnownColor(int iARGBValue)
        {
            // Because names are tried in enum order, colors that share a value return the first
            // name: "#00FFFF" gives "Aqua", not "Cyan".
            Array knownColors = Enum.GetValues(typeof(KnownColor));
            foreach (KnownColor knownColor in knownColors)
            {
                Color color = Color.FromKnownColor(knownColor);
                // System colors are skipped, so theme colors such as Window never become the name
                // even when their ARGB matches.
                if (iARGBValue == color.ToArgb() && !color.IsSystemColor)
                {
                    return color.Name;
                }
            }
            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
