/*
 * A two-way converter between inspector tabs and zero-based positions, such as a tab control's
 * selected index. Both switches list the same nine tabs in the same order, so adding or moving a
 * tab means editing both together.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.SlideEditor.Converters;

public class InspectorTabToIndexConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is InspectorTab tab)
        {
            // Unlisted tab values fall back to index 0, which selects the Document tab.
            return tab switch
            {
                InspectorTab.Document => 0,
                InspectorTab.StageLayout => 1,
                InspectorTab.PropSlide => 2,
                InspectorTab.Mask => 3,
                InspectorTab.Template => 4,
                InspectorTab.Shape => 5,
                InspectorTab.Slide => 6,
                InspectorTab.Text => 7,
                InspectorTab.Build => 8,
                _ => 0
            };
        }

        // For input that is not a tab, such as null, Binding.DoNothing leaves the target
        // unchanged.
        return Binding.DoNothing;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is int tabIndex)
        {
            // Out-of-range indexes, such as -1 for no selection, become InspectorTab.None rather
            // than Document, so the two directions are not symmetric.
            return tabIndex switch
            {
                0 => InspectorTab.Document,
                1 => InspectorTab.StageLayout,
                2 => InspectorTab.PropSlide,
                3 => InspectorTab.Mask,
                4 => InspectorTab.Template,
                5 => InspectorTab.Shape,
                6 => InspectorTab.Slide,
                7 => InspectorTab.Text,
                8 => InspectorTab.Build,
                _ => InspectorTab.None
            };
        }

        return Binding.DoNothing;
    }
}
