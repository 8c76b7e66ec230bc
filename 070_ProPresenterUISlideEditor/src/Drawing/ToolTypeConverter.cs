/*
 * Turns a ToolType value into true when its enum member name equals the string converter
 * parameter, and false otherwise.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ProPresenter.UI.SlideEditor.Properties;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    [ValueConversion(typeof(ToolType), typeof(bool))]
    public class ToolTypeConverter : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // GetName gives null for an undefined value, so that value yields false unless the
            // parameter is also null.
            string checkValue = Enum.GetName(typeof(ToolType), value);
            return checkValue == (string)parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            return new NotSupportedException(GetType().Name + Settings.Default.ConvertBackNotSupported);
        }
        #endregion
    }
}
