/*
 * An ItemsControl that outlines an item's container while that container's context menu is open.
 * It owns one ItemGroupAdorner targeting itself. The adorner is added when the control first loads
 * or becomes visible, and it is cleared when the control hides, when the menu closes, or when
 * items are removed.
 */
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Collections;
using Pro.UI.Utility;
using Pro.Common.Mathematics;

namespace Pro.UI.Controls;

public class ItemsControlBase : ItemsControl
{
	private readonly ItemGroupAdorner _itemGroupAdorner;
	private bool _adornerAdded;

	public ItemsControlBase()
	{
		_itemGroupAdorner = new ItemGroupAdorner(this);
		Loaded += ItemsControlBase_Loaded;
		IsVisibleChanged += ItemsControlBase_IsVisibleChanged;
	}

	private void ItemsControlBase_Loaded(object sender, RoutedEventArgs e)
	{
		Loaded -= ItemsControlBase_Loaded;

		// The result of AddAdorner is recorded, so a later visibility change only retries if this
		// attempt did not succeed.
		if (!_adornerAdded) _adornerAdded = this.AddAdorner(_itemGroupAdorner);
	}

	private void ItemsControlBase_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
		if (IsVisible)
		{
			if (!_adornerAdded) _adornerAdded = this.AddAdorner(_itemGroupAdorner);
		}
		else
		{
			_itemGroupAdorner.Hide();
		}
	}

	protected override DependencyObject GetContainerForItemOverride()
	{
		var result = base.GetContainerForItemOverride();

		// Only ContentPresenter containers get the context-menu hooks. Other container types are
		// returned without them.
		if (result is ContentPresenter cp)
		{
			cp.ContextMenuOpening += Container_ContextMenuOpening;
			cp.ContextMenuClosing += Container_ContextMenuClosing;
		}

		return result;
	}

	protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
	{
		if (e.Action == NotifyCollectionChangedAction.Remove)
		{
			// Any removal clears the outline, because the highlighted container may be the one
			// that was removed.
			_itemGroupAdorner.Hide();
		}
	}

	private void Container_ContextMenuOpening(object sender, ContextMenuEventArgs e)
	{
		if (sender is ContentPresenter cp && cp.ContextMenu != null)
		{
			// Finds the container's top-left in this control's coordinates and pairs it with the
			// rendered size. The result is wrapped twice to make one group holding one rectangle.
			var crects = new Rect<double>(cp.TranslatePoint(Vector2<double>.Zero, this), cp.RenderSize)
				.ToEnumerable();
			_itemGroupAdorner.UpdateBounds(crects.ToEnumerable());
		}
	}

	private void Container_ContextMenuClosing(object sender, ContextMenuEventArgs e) => _itemGroupAdorner.Hide();
}
