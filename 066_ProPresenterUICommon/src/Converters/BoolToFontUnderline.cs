/*
 * Converts between a TextDecorationCollection and a nullable bool for WPF bindings: a non-empty
 * collection reads as true and an empty one as false, while converting true back yields a new
 * collection holding only the underline decoration.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace ProPresenter.UI.Common.Converters
{
	public class BoolToFontUnderline : IValueConverter
	{
		#region IValueConverter Members

		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is TextDecorationCollection && targetType == typeof (bool?))
			{
				TextDecorationCollection a = (TextDecorationCollection)value;
				// Any decoration counts here, not only underline.
				if (a.Count != 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return null;
			}
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is bool && targetType == typeof (TextDecorationCollection))
			{
				// Converting false back returns this empty collection, which clears every
				// decoration.
				TextDecorationCollection a = new TextDecorationCollection ();
				bool convertValue = (bool)value;
				
				if (convertValue)
				{
					a.Add (TextDecorations.Underline);
				}

				return a;
			}
			else
			{
				return null;
			}
		}
		#endregion
	}
}
