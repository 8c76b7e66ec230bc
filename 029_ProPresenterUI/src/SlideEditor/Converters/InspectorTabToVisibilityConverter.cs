/*
 * A one-way visibility converter driven by its Data property, the active tab value, rather than by
 * the bound value, which it ignores. The converter parameter names the tab to test.
 */
using System;
using System.Globalization;
using System.Windows;
using Pro.UI.Components;

namespace ProPresenter.UI.SlideEditor.Converters
{
    public class InspectorTabToVisibilityConverter : DataConverterBase<InspectorTab>
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            InspectorTab activeTab = this.Data;
            if (parameter is InspectorTab tab)
            {
                // HasFlag is true when every bit of the parameter is set in Data, so a tab whose
                // value is zero always shows.
                return activeTab.HasFlag(tab) ? Visibility.Visible : Visibility.Collapsed;
            }

            // A parameter that is not an InspectorTab, including null, collapses the element.
            return Visibility.Collapsed;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
