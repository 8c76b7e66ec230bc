/*
 * Specializes the generic floating-header control for content collection view models, keying both
 * headers and items by each collection's LayoutType and resolving templates from that key. Alt
 * with the mouse wheel is kept from scrolling it.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using ProPresenter.UI.ViewModels.ProContent.Collection;
using Pro.UI.Components;
using Pro.Common.Collections;
using Pro.UI.Controls;

namespace ProPresenter.UI.ProContent;

public class ProContentFloatingHeaderControl : FloatingHeaderControl<IProContentCollectionVM, INotifyEnumerableChanged<IProContentCollectionVM>, LayoutType, LayoutType>
{
    protected override bool ResetScrollOnItemsLoaded => true;

    protected override bool CanScroll(MouseWheelEventArgs e)
    {
        // With Alt held, the wheel event is refused here, so the base scrolling logic never sees
        // it. Every other modifier state defers to the base check.
        if(Keyboard.Modifiers.HasFlag(ModifierKeys.Alt))
        {
            return false;
        }
        return base.CanScroll(e);
	}
    /// <summary>
    /// Every key maps to the same header template: the first in HeaderTemplates, or null when that
    /// collection is null or empty.
    /// </summary>
    protected override DataTemplate FindHeaderTemplate(LayoutType key)
    {
        // We don't have a unique key, so just grab the first template
		return this.HeaderTemplates?.FirstOrDefault();
	}
    /// <summary>
    /// Grid picks the TaggedDataTemplate tagged LayoutType.Grid, and every other layout picks the
    /// TaggedDataTemplate whose Tag is null. Templates that are not TaggedDataTemplate never match,
    /// and no match yields null.
    /// </summary>
    protected override DataTemplate FindItemTemplate(LayoutType key)
	{
		// We don't have a unique key, so just grab the Tagged templates
        if(key == LayoutType.Grid)
        {
            return this.ItemTemplates?.FirstOrDefault(t => t is TaggedDataTemplate tt && tt.Tag is LayoutType tk && tk == key) ?? null;
        }else{
            return this.ItemTemplates?.FirstOrDefault(t => t is TaggedDataTemplate tt && tt.Tag is null);
        }
	}
    protected override LayoutType GetHeaderKey(IProContentCollectionVM item)
    {
        return item.LayoutType;
    }
    protected override LayoutType GetItemKey(IProContentCollectionVM item)
    {
        return item.LayoutType;
    }
}
