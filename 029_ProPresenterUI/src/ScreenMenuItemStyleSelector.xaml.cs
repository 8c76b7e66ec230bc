/*
 * Chooses a menu item style: pairs of a screen arrangement and a slide cue get a named resource
 * found from the container, and anything else uses the base selector.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Cues;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI;

public class ScreenMenuItemStyleSelector : StyleSelector
{
	public override Style SelectStyle(object item, DependencyObject container)
	{
		FrameworkElement fe = container as FrameworkElement;
		if (item is KeyValuePair<ScreenArrangementBase, SlideCue>)
			return fe?.FindResource("StageScreenArrangementMenuItemStyle") as Style;
		return base.SelectStyle(item, container);
	}
}
