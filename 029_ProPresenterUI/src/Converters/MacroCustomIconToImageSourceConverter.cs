using Pro.DO.Triggering;
using Pro.UI.Converters;
using Pro.UI.Themes;
using ProPresenter.UI.Macros;
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ProPresenter.UI.Converters
{
    public class MacroCustomIconToImageSourceConverter : MultiValueConverterBase<ImageSource?>
    {
        #region " Private Methods "

        protected override ImageSource? ConvertValues(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values[0] is ImageType imageType)
            {
                // A custom bitmap is used only for Custom when the second value is a
                // BitmapSource. Otherwise the enum's built-in icon is used.
                if (imageType == ImageType.Custom)
                {
                    if (values[1] is BitmapSource src)
                    {
                        return src;
                    }
                }
                return MacroIconHelper.GetIconFromEnum(imageType);
            }

            // When no ImageType is bound, this falls back to the theme's default macro icon, or
            // null without a running application.
            return Application.Current?.TryFindResource(Icons.MacroDefault) as ImageSource;
        }

        #endregion
    }
}
