/*
 * Turns a byte array bound in WPF into a bitmap through ImageHelper.ToBitmapSource; converting
 * back is rejected.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using Pro.Common.Utility;

namespace ProPresenter.UI.SlideEditor.Inspectors;

public class ByteArrayToBitmapConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
	{
		// Any other value, null included, gives null.
		if (value is not byte[] bytes)
			return null;

		return ImageHelper.ToBitmapSource(bytes);
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
	{
		throw new NotSupportedException();
	}
}
