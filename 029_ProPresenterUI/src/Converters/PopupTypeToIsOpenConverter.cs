/*
 * Maps a set of open-popup flags to the open state of the one popup named by the converter
 * parameter, and back again. Convert reports whether that popup's flag is set. ConvertBack starts
 * from the Data value held by the base class and clears that flag when the popup closes.
 */
using Pro.UI.Components;
using System;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.Converters
{
    public class PopupTypeToIsOpenConverter : DataConverterBase<PopupType>
    {
        public override object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is PopupType type && parameter is PopupType popupType)
            {
                // If the parameter combines several flags, every one of them must be set for this
                // to be true.
                return type.HasFlag(popupType);
            }
            return false;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool boolValue && parameter is PopupType popupType)
            {
                var data = Data;
                if (!boolValue && data.HasFlag(popupType))
                {
                    //value was false, but parameter is representing a popup we have open. Remove it from open popups.
                    return data & ~popupType;
                }
                // A true value, or a false one for a popup whose flag is not set in Data, returns
                // the flags unchanged.
                return data;
            }
            // Binding.DoNothing leaves the source property untouched when either input has the
            // wrong type.
            return Binding.DoNothing;
        }
    }
}
