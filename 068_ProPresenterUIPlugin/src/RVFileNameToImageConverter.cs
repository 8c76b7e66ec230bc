using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Shows the shell icon associated with a file path, or a default image.
    /// </summary>
    public class RVFileNameToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return new BitmapImage(new Uri("/ProPresenter.UI.Plugin;component/Images/DefaultIconForImportFile.png", UriKind.Relative));
            }

            Icon icon = null;
            MemoryStream stream = null;
            IconBitmapDecoder decoder = null;
            try
            {
                // A bad or missing path raises ArgumentException and falls back to the default
                // image.
                icon = Icon.ExtractAssociatedIcon(value.ToString());
                if (icon != null)
                {
                    stream = new MemoryStream();
                    icon.Save(stream);
                    // With BitmapCacheOption.Default the stream is disposed in finally before
                    // Frames[0] is returned, so the frame is only usable if decoding has already
                    // read the data.
                    decoder = new IconBitmapDecoder(stream, BitmapCreateOptions.None, BitmapCacheOption.Default);
                }
            }
            catch (ArgumentException)
            {
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
                if (icon != null)
                {
                    icon.Dispose();
                }
            }

            if (decoder != null)
            {
                return decoder.Frames[0];
            }
            return new BitmapImage(new Uri("/ProPresenter.UI.Plugin;component/Images/DefaultIconForImportFile.png", UriKind.Relative));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
