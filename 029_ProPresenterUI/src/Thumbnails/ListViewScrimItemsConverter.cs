/*
 * Narrows scrim sources to those whose ListViewType matches the converter parameter; a missing or
 * non-ListViewType parameter yields nothing rather than everything.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ProPresenter.DO;
using Pro.UI.Converters;

namespace ProPresenter.UI.Thumbnails {
	public class ListViewScrimItemsConverter : ValueConverterBase<IEnumerable<IScrimSource>, IEnumerable<IScrimSource>> {
		protected override IEnumerable<IScrimSource> ConvertValue(IEnumerable<IScrimSource> value, Type targetType, object? parameter, CultureInfo culture) {
			// Where is lazy, so the filter runs again each time the result is enumerated.
			if(parameter is ListViewType listViewType)
				return value.Where(i => i.ListViewType == listViewType);
			else
				return Enumerable.Empty<IScrimSource>();
		}
	}
}
