/*
 * One-way converter that maps an ImageType value to its built-in icon through MacroIconHelper. Any
 * other value falls back to the application's MacroDefault icon resource.
 */
using Pro.DO.Triggering;
using Pro.UI.Themes;
using ProPresenter.UI.Macros;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace ProPresenter.UI.Converters
{
    public class MacroIconToImageSource : IValueConverter
    {
        #region " Public Methods "

        public object? Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ImageType imageType)
            {
                return MacroIconHelper.GetIconFromEnum(imageType);               
            }
            // Gives null when there is no current Application, or when the resource is missing or
            // is not an ImageSource.
            return Application.Current?.TryFindResource(Icons.MacroDefault) as ImageSource;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
