/*
 * One-way value converter that turns a SearchRoot binding source into the display path returned by
 * RelativePath.GetSearchRootPath.
 */
using System;
using System.Globalization;
using System.IO.Abstractions;
using System.Windows;
using System.Windows.Data;
using Pro.Common.Collections;
using Pro.DO.Storage;

#pragma warning disable CSE0002

namespace ProPresenter.UI.Preferences.Advanced
{
	
	public class SearchRootDisplayPathConverter :
		IValueConverter
	{
	
		#region Converters
	
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The direct cast throws InvalidCastException for a value that is not a SearchRoot,
			// while a null value passes through the cast as null.
			return RelativePath.GetSearchRootPath( (SearchRoot)value );
		}
	
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Only source-to-target conversion is supported, so a binding that writes back through
			// this converter throws.
			throw new NotSupportedException();
		}
	
		#endregion
	}

}
