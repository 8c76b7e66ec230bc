/*
 * Chooses the group list's data template by view model type. Search groups are tested first, then
 * any other group, and other items get null.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.ViewModels.ProContent.Group;

namespace ProPresenter.UI.ProContent;

public class ProContentGroupListTemplateSelector : DataTemplateSelector
{
	public const string StandardGroupKey = "StandardGroupTemplate";
	public const string SearchGroupKey = "SearchGroupTemplate";
	public override DataTemplate? SelectTemplate(object item, DependencyObject container)
    {
        return item switch
        {
            IProContentSearchGroupVM => FindTemplate(container, SearchGroupKey),
            IProContentGroupVM => FindTemplate(container, StandardGroupKey),
            _ => null
        };
    }

	#region Private Helper Methods
	/// <summary>
	/// Resolves the key through FindResource on the container, which searches up its resource tree.
	/// A container that is not a FrameworkElement yields null.
	/// </summary>
	private static DataTemplate? FindTemplate(DependencyObject container, string key)
    {
        return (container as FrameworkElement)?.FindResource(key) as DataTemplate;
    }
	#endregion
}
