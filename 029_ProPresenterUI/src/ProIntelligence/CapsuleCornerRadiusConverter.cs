/*
 * Turns a double height into a CornerRadius of half that height, giving fully rounded ends, and
 * returns itself as a markup extension so XAML can use it inline.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace ProPresenter.UI.ProIntelligence;

public sealed class CapsuleCornerRadiusConverter : MarkupExtension, IValueConverter
{
	public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
	{
		double height;
		if (value is double doubleHeight)
		{
			height = doubleHeight;
		}
		else
		{
			// Non-double input leaves the target property unset.
			return DependencyProperty.UnsetValue;
		}

		// A height of 40 gives a radius of 20 on each corner.
		return new CornerRadius(height / 2);
	}

	public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
	{
		throw new NotSupportedException();
	}

	public override object ProvideValue(IServiceProvider serviceProvider)
	{
		return this;
	}
}
