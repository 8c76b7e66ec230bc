/*
 * Shows a RelativePath as its last folder or file name for WPF binding; values of any other type
 * pass through unchanged.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using Pro.DO.Storage;

namespace ProPresenter.UI.Capture
{
	public class DirectoryToNameConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is RelativePath p)
			{
				// Trimming trailing separators lets "C:\Media\" yield "Media" rather than an empty
				// name.
				var name = Path.GetFileName(p.FullPath?.TrimEnd('\\', '/'));
				// A bare root has no name, so the path's own string conversion is shown.
				return string.IsNullOrEmpty(name) ? (string)p : name;
			}

			return value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
