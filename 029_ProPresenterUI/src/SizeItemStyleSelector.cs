/*
 * Picks an item style from the item's runtime type. Vector2<double> items look up "VectorStyle",
 * and ScreenArrangementBase items look up "ScreenStyle". Null and other types fall through to the
 * base selector.
 */
using Pro.Common.Mathematics;
using ProPresenter.DO.OutputConfiguration;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI
{
	public class SizeItemStyleSelector : StyleSelector
	{
		public override Style? SelectStyle(object? item, DependencyObject container)
		{
			switch (item)
			{
				case null:
					break;
				case Vector2<double>:
					// TryFindResource yields null when the key is not found. The `as` casts yield
					// null for a container that is not a FrameworkElement.
					return (container as FrameworkElement)?.TryFindResource("VectorStyle") as Style;
				case ScreenArrangementBase:
					return (container as FrameworkElement)?.TryFindResource("ScreenStyle") as Style;
				default:
					break;
			}

			return base.SelectStyle(item, container);
		}
	}
}
