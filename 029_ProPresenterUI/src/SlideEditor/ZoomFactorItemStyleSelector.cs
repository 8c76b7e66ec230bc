/*
 * Picks a named style resource for double items and the base selector's choice for all other
 * items.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor;

public class ZoomFactorItemStyleSelector : StyleSelector
{
	public override Style? SelectStyle(object item, DependencyObject? container)
	{
		var framework = container as FrameworkElement;

		if (item is double)
		{
			// Returns null when the container is not a FrameworkElement; FindResource throws if
			// the key is not found.
			return framework?.FindResource("ZoomFactorContextMenuItemStyle") as Style;
		}

		return base.SelectStyle(item, container);
	}
}
