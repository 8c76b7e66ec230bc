/*
 * Converts a stored FontInfo to a matching Font from the shared typeface library and back, for WPF
 * bindings.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Pro.Text;

namespace ProPresenter.UI.SlideEditor.Converters
{
    public class FontInfoToFontConverter : IValueConverter
    {
        public object Convert(object value, Type t, object parameter, CultureInfo culture)
        {
            if (value is FontInfo info)
            {
                var group = SharedTypefaceLibrary.Library.AvailableTypefaces.FontGroups.FirstOrDefault(g => g.SystemName.Equals(info.SystemFamilyName));
                // The family is matched by system name, then the face within it; a missing face
                // falls back to the family's first font.
                if (group != null)
                    return group.Fonts.FirstOrDefault(f => f.Info.SystemFaceName.Equals(info.SystemFaceName)) ?? group.Fonts.FirstOrDefault();
            }
            // Non-FontInfo values and unknown families return DoNothing, leaving the target
            // unchanged.
            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type t, object parameter, CultureInfo culture)
        {
            if (value is Font font)
                return font.Info;
            return Binding.DoNothing;
        }
    }
}
