using System;
using System.Collections.Generic;
using System.Globalization;
using Pro.UI.Converters;

namespace ProPresenter.UI.Converters
{
	/// <summary>
	/// Whether the first two bound values are equal items of type <typeparamref name="T"/>; a missing
	/// or differently typed value gives false. Subclasses only fix the item type for markup.
	/// </summary>
	public abstract class EqualityConverterBase<T> : MultiValueConverterBase<bool>
	{
		protected override bool ConvertValues(object[] values, Type targetType, object? parameter, CultureInfo culture)
			=> values.Length >= 2 && values[0] is T first && values[1] is T second && EqualityComparer<T>.Default.Equals(first, second);
	}
}
