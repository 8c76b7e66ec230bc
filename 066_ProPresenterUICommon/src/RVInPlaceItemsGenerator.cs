/*
 * Expands an ItemsSource in place inside a parent ItemsControl. Instead of showing items itself,
 * it inserts one entry per source item into the parent's Items just before itself, and it
 * collapses the container the parent built for it. Each entry is either a new container of
 * ContainerType, with the source item as its DataContext, or the raw source item. Any change to
 * ItemsSource, its collection notifications, ItemContainerStyle, GenerateContainer or
 * ContainerType removes the previously inserted entries and inserts them again.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.Specialized;


namespace ProPresenter.UI.Common
{
	public class RVInPlaceItemsGenerator : ItemsControl
	{
		public bool GenerateContainer
		{
			get { return _generateContainer; }
			set { _generateContainer = value; RegenerateItems(); }
		}

		public Type ContainerType
		{
			get { return _containerType; }
			set { _containerType = value; RegenerateItems(); }
		}

		List<Object> _generatedItems = new List<Object>();
		bool _generateContainer = true;
		Type _containerType = typeof(MenuItem);

		public RVInPlaceItemsGenerator()
		{
		}
		#region Overrides

		protected override void OnInitialized(EventArgs e)
		{
			base.OnInitialized(e);
			ItemsControl parentItemsControl = Parent as ItemsControl;
			if (null != parentItemsControl)
			{
				// Subscribes only here, at initialization, so Parent must already be an
				// ItemsControl at that point for the container to be collapsed.
				parentItemsControl.ItemContainerGenerator.StatusChanged += new EventHandler(ParentItemContainerGenerator_StatusChanged);
			}
		}

		protected override void OnItemContainerStyleChanged(Style oldItemContainerStyle, Style newItemContainerStyle)
		{
			base.OnItemContainerStyleChanged(oldItemContainerStyle, newItemContainerStyle);
			RegenerateItems();
		}

		protected override void OnItemsSourceChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
		{
			base.OnItemsSourceChanged(oldValue, newValue);
			INotifyCollectionChanged newCollectionChanged = newValue as INotifyCollectionChanged;
			INotifyCollectionChanged oldCollectionChanged = oldValue as INotifyCollectionChanged;
			if (null != oldCollectionChanged)
			{
				oldCollectionChanged.CollectionChanged -= new NotifyCollectionChangedEventHandler(ItemsSource_CollectionChanged);
			}
			if (null != newCollectionChanged)
			{
				newCollectionChanged.CollectionChanged += new NotifyCollectionChangedEventHandler(ItemsSource_CollectionChanged);
			}
			RegenerateItems();
		}
		#endregion

		#region Private Methods
		private void ParentItemContainerGenerator_StatusChanged(object sender, EventArgs e)
		{
			ItemsControl parentItemsControl = Parent as ItemsControl;

			// Waits for ContainersGenerated, because the parent has no container for this
			// generator before its containers are built.
			if ((null != parentItemsControl) && (parentItemsControl.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated))
			{
				DependencyObject parentContainerForItem = parentItemsControl.ItemContainerGenerator.ContainerFromItem(this);
				(parentContainerForItem as UIElement).Visibility = Visibility.Collapsed;
			}
		}

		private void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			RegenerateItems();
		}
		private void RegenerateItems()
		{
			// Requires Parent to be an ItemsControl whenever entries exist or ItemsSource is
			// non-null. Otherwise parentItemsControl is null and this method or AddItem throws.
			ItemsControl parentItemsControl = Parent as ItemsControl;
			foreach (Object item in _generatedItems)
			{
				if (parentItemsControl.Items.Contains(item))
				{
					parentItemsControl.Items.Remove(item);
				}
			}
			_generatedItems.Clear();
			PopulateItems();
		}
		private void PopulateItems()
		{
			if (null != ItemsSource)
			{
				foreach (Object item in ItemsSource)
				{
					if (GenerateContainer)
					{
						FrameworkElement container = PrepareContainer(item);
						_generatedItems.Add(container);
						AddItem(container);
					}
					else
					{
						_generatedItems.Add(item);
						AddItem(item);
					}
				}
			}
		}

		private FrameworkElement PrepareContainer(Object item)
		{
			// ContainerType must be a FrameworkElement with a public parameterless constructor.
			// Otherwise the constructor lookup or the as-cast yields null and the next use throws.
			FrameworkElement container = ContainerType.GetConstructor(Type.EmptyTypes).Invoke(null) as FrameworkElement;
			if (ShouldApplyItemContainerStyle(container, item))
			{
				container.Style = ItemContainerStyle;
			}
			container.DataContext = item;
			PrepareContainerForItemOverride(container, item);

			return container;
		}

		private void AddItem(Object item)
		{
			ItemsControl parentItemsControl = Parent as ItemsControl;

			// Inserting at this generator's current index places each entry right before it. For
			// example, with parent [A, G] and source [x, y], the parent becomes [A, x, G] and then
			// [A, x, y, G], keeping source order.
			int index = parentItemsControl.Items.IndexOf(this);
			parentItemsControl.Items.Insert(index++, item);
		}
		#endregion
	}
}
