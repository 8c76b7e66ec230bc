/*
 * Hides an element when the name of the bound view mode appears in the comma-separated converter
 * parameter, and shows it otherwise. IsNonCollapsing chooses Hidden, which keeps the layout space,
 * over Collapsed, which gives it up.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.SlideEditor.Converters
{
    class ViewModeBasedVisibilityConverter : IValueConverter
    {
        public bool IsNonCollapsing { get; set; }

        public ViewModeBasedVisibilityConverter()
        {
            IsNonCollapsing = false;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter != null && parameter is string)
            {
                // Items are compared exactly, so spaces around commas or a different letter case
                // prevent a match. The bound value must be a ViewMode, because it is cast before
                // comparing.
                string[] values = parameter.ToString().Split(',');

                foreach (string str in values)
                {
                    if (((ViewMode)value).ToString().Equals(str))
                    {
                        return IsNonCollapsing ? Visibility.Hidden : Visibility.Collapsed;
                    }
                }   
            }

            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
