/*
 * Hosts the utility views as reorderable tabs; a tab moves only while Ctrl is held. Reordering
 * goes through the bound items source when it implements the drag-drop collection, and each tab
 * item refuses drops that carry a UtilityViewType.
 */
using System.Windows;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.UI.Controls;
using ProPresenter.DO;

namespace ProPresenter.UI;

/// <summary>
/// Provides an implementation of the tab control hosting the available utility views.
/// </summary>
public class UtilityViewTabControl : ReorderTabControl<UtilityViewType>
{
    protected override bool CanReorder => KeyboardHelper.IsModifierPressed(ModifierKeys.Control);

    /// <summary>
    /// Null when ItemsSource is not an IDragDropCollection of UtilityViewType.
    /// </summary>
    protected override IDragDropCollection<UtilityViewType> SourceCollection => this.ItemsSource as IDragDropCollection<UtilityViewType>;

    protected override DependencyObject GetContainerForItemOverride()
    {
        var result = new DropTabItem();
        result.AddDisallowDropTypes(typeof(UtilityViewType));
        return result;
    }
}
