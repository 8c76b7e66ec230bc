/*
 * Keeps a floating header's grid in step with its prop group: when the group reports a new item,
 * the header scrolls that item's thumbnail into view and starts renaming it. The subscription
 * follows DataContext and moves from the old group to the new one.
 */
using System.Windows;
using ProPresenter.UI.FloatingHeaders;
using ProPresenter.UI.ViewModels.Props;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.Props
{
	public class PropGridFloatingHeaderControl : FlatFloatingHeaderControl
	{
		public static readonly DependencyProperty PanelProperty = DependencyProperty.Register("Panel", typeof(PropGroupGrid), typeof(PropGridFloatingHeaderControl));

		public PropGroupGrid Panel
		{
			get
			{
				return (PropGroupGrid)GetValue(PanelProperty);
			}
			set
			{
				SetValue(PanelProperty, value);
			}
		}

		public PropGridFloatingHeaderControl()
		{
			base.DataContextChanged += GridFloatingHeaderControl_DataContextChanged;
		}

		private void GridFloatingHeaderControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.OldValue is IPropGroupVM propGroupVM)
			{
				propGroupVM.NewItemAdded -= OnNewItemAdded;
			}
			if (e.NewValue is IPropGroupVM propGroupVM2)
			{
				propGroupVM2.NewItemAdded += OnNewItemAdded;
			}
		}

		private void OnNewItemAdded(IPropCueVM item)
		{
			if (item != null)
			{
				// Layout is forced first so that the new item's thumbnail has bounds to measure.
				// Panel must be set by this point.
				UpdateLayout();
				Rect<double> thumbnailBounds = Panel.GetThumbnailBounds(item);
				CalculateOffsets(Panel, thumbnailBounds, out var offset, out var verticalOffset);
				ScrollIntoView(Panel, offset, verticalOffset, false);
				Panel.FocusAndRenameItem(item);
			}
		}
	}
}
