using System;
using System.Text;
using System.Windows.Data;
using System.Windows;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Threading;
using ProPresenter.Common.Resources;

namespace ProPresenter.UI.Common.Converters
{
    /// <summary>
    /// A time string formatting converter class. Allows displaying arbitrary-format strings (in XAML bindings for example).
    /// Unlike StringFormat, it's possible to reference the bound property.
    /// Example of usage:
    /// {Binding Size, Converter={converters:StringFormatConverter}, ConverterParameter='There are {0:0.00} KB total'}
    /// </summary>
    public class TimeStringFormatConverter : IValueConverter
    {
        /// <summary>
        /// Filled once and shared across instances, so it keeps the language first loaded even if
        /// the culture later changes.
        /// </summary>
        private static String captionToday;

        #region IValueConverter implementation

        /// <summary>
        /// Works like StringFormatConverter but replaces the current date with a localized "Today"
        /// caption.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string stringValue;
            string formattedString = string.Empty;

            //if not null
            if (value != null && parameter != null)
            {
                stringValue = value.ToString();
                DateTime dateTime;

                // checking to see if it's a DateTime
                if ((value is DateTime || value is string) && DateTime.TryParse(stringValue, out dateTime))
                {
                    //If this is a date/time, use the user's system setting for the date format
                    String parameterVal = "{0:" + CultureInfo.CurrentUICulture.DateTimeFormat.ShortDatePattern.ToString()
                                           + '}';
                    parameter = parameterVal;

                    //do the format
                    formattedString = string.Format(parameter.ToString(), dateTime);

                    // Both dates go through the same short date pattern, so a match means the same
                    // calendar day whatever the time.
                    var nowText = string.Format(parameter.ToString(), DateTime.Now);
                    if (formattedString == nowText)
                    {
                        // Today...
                        if (captionToday == null)
                        {
                            var resmgrMedia = new ResourceManager("ProPresenter.Common.Resources.LocalizedResources", typeof(LocalizedResources).Assembly);
                            // Format is called with no arguments, so a caption containing braces
                            // would throw.
                            captionToday = String.Format(System.Threading.Thread.CurrentThread.CurrentCulture, resmgrMedia.GetString("CAPTION_TODAY")); //Today
                        }
                        formattedString = captionToday;
                    }
                }
                else
                {
                    //do the format
                    formattedString = string.Format(parameter.ToString(), value);
                }
            }
            // Non-date values keep the caller's format, as in StringFormatConverter.
            return formattedString;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }

        #endregion


    }
}
