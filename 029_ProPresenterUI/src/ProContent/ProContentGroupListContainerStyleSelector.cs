/*
 * Picks a container style for each group list item by its view model type, looking it up as a
 * resource from the container. The search arm comes first, so an item matching both interfaces
 * gets the search style.
 */
using System.Windows.Controls;
using ProPresenter.UI.ViewModels.ProContent.Group;
using System.Windows;

namespace ProPresenter.UI.ProContent;

public class ProContentGroupListContainerStyleSelector : StyleSelector
{
	public const string StandardGroupKey = "StandardGroupStyle";
	public const string SearchGroupKey = "SearchGroupStyle";
	public override Style? SelectStyle(object item, DependencyObject container)
    {
        return item switch
        {
			IProContentSearchGroupVM => (container as FrameworkElement)?.FindResource(SearchGroupKey) as Style,
			IProContentGroupVM => (container as FrameworkElement)?.FindResource(StandardGroupKey) as Style,
			_ => null
        };
    }
}
