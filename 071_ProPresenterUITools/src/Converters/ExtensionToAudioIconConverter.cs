using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Tools.Converters
{
    /// <summary>
    /// Converts file extension to proper audio icon
    /// </summary>
    public class ExtensionToAudioIconConverter : IValueConverter
    {
        #region Implementation of IValueConverter

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Despite the name, the value may be a full file path; only its extension is examined
            // below.
            string extension = value != null ? value.ToString() : string.Empty;
            // Generic large icon is the default for null, non-audio and large-icon cases alike.
            string icon = "/ProPresenter.UI.SlideEditor;component/Images/RV_Pro6Audio_Generic_512x512.png";
            if (value != null)
            {
                // Non-audio files keep the generic default icon instead of getting an empty
                // result.
                bool isAudioFile = RVFilterString.IsAudioFile(extension);
                if (isAudioFile)
                {
                    // GetExtension keeps the leading dot, e.g. "song.mp3" gives ".MP3", and
                    // Substring removes it to give "MP3".
                    var extensionParameter = System.IO.Path.GetExtension(extension).ToUpper(CultureInfo.CurrentCulture);
                    // A path with no extension gives an empty string and Substring(1, -1) throws;
                    // only inputs already accepted as audio reach here.
                    extensionParameter = extensionParameter.Substring(1, extensionParameter.Length - 1);
                    
                    AudioFileExtension audioFileExtension; 

                    // Unknown extensions fall back to GENERIC, but the parsed value does not
                    // currently change which icon is chosen.
                    if (!Enum.TryParse(extensionParameter, out audioFileExtension))
                        audioFileExtension = AudioFileExtension.GENERIC;

                    string param = parameter as string;
                    
                    // Parameter match is exact and case-sensitive; any other or missing parameter
                    // keeps the large default.
                    if (string.Compare(param, "SmallerIcon", StringComparison.CurrentCulture) == 0)
                    {
                        // The small icon comes from a different assembly than the large one, so
                        // both resource paths must stay valid.
                        icon = "/ProPresenter.UI.Tools;component/Images/RVIcon_Audio_16x16.png";
                        return icon;
                    }
                    else if (string.Compare(param, "LargerIcon", StringComparison.CurrentCulture) == 0)
                        icon = "/ProPresenter.UI.SlideEditor;component/Images/RV_Pro6Audio_Generic_512x512.png";

                }
            }
            return icon;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
