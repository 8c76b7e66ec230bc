/*
 * Converts between RVAnnouncementIntervalType values and their member-name strings for WPF
 * bindings. For any other input, each direction falls back to the enum value -1.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using ProPresenter.BO.Plugin.Enum;

namespace ProPresenter.UI.Plugin
{
    public class RVIntegerToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            RVAnnouncementIntervalType intervalType = (RVAnnouncementIntervalType) (-1);
            if (value is RVAnnouncementIntervalType)
            {
                string strValue = Enum.GetName(typeof(RVAnnouncementIntervalType), value);
                return strValue;
            }
            return intervalType.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            RVAnnouncementIntervalType intervalType = (RVAnnouncementIntervalType)(-1);
            if (value is string)
            {
                // Enum.Parse also accepts a numeric string, and it throws ArgumentException for
                // text that matches no member, so a bad string fails the binding update.
                intervalType = (RVAnnouncementIntervalType)Enum.Parse(typeof(RVAnnouncementIntervalType), value.ToString());
            }
            return intervalType;
        }
    }
}
