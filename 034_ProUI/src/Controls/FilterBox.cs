/*
 * Search box whose placeholder path type defaults to PathType.Filter.
 */
using System.Windows;

namespace Pro.UI.Controls;

public class FilterBox
    : SearchBox
{
    static FilterBox()
    {
        PlaceholderPathTypeProperty
            .OverrideMetadata(typeof(FilterBox),
                new FrameworkPropertyMetadata(PathType.Filter));
    }
}
