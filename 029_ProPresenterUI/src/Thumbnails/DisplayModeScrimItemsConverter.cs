using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using Pro.UI.Converters;
using ProPresenter.DO;


namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// A <see cref="IValueConverter"/> to filter the <see cref="IScrimSource"/> items whose <see cref="IScrimSource.DisplayMode"/> matches the provided <c>parameter</c> <see cref="DisplayMode"/>.
/// </summary>
public class DisplayModeScrimItemsConverter : ValueConverterBase<IEnumerable<IScrimSource>, IEnumerable<IScrimSource>>
{
    /// <summary>
    /// Without a DisplayMode parameter the result is always empty, not the unfiltered input. The
    /// filter is lazy, so items are matched when the result is enumerated.
    /// </summary>
    protected override IEnumerable<IScrimSource> ConvertValue(IEnumerable<IScrimSource> value, Type targetType, object? parameter, CultureInfo culture)
        => parameter is not DisplayMode m ? Enumerable.Empty<IScrimSource>() : value.Where(i => i.DisplayMode == m);
}
