/*
 * Gives resolution items, which are unsigned 2D vectors, a named style from a supplied dictionary,
 * and leaves other items to the default selector.
 */
using Pro.Common.Mathematics;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Capture.Destination;

internal class ResolutionMenuItemStyleSelector(ResourceDictionary resources) : StyleSelector
{
    private readonly ResourceDictionary _resources = resources;
    private const string ResolutionMenuItemStyle = "ResolutionMenuItemStyle";

    public override Style? SelectStyle(object item, DependencyObject container)
    {
        if (item is Vector2<uint>)
        {
            // A missing key yields null, but a key mapped to a non-Style value makes this cast
            // throw.
            return (Style)_resources[ResolutionMenuItemStyle];
        }
        else
        {
            return base.SelectStyle(item, container);
        }
    }
}
