using ProPresenter.Model;
using ProPresenter.Utilities;

using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Linq;
using System;

namespace ProPresenter.ViewModel
{
	#region MultipleItemInterface ViewModel Class

	/// <summary>
	/// The MultipleItemInterface Control's ViewModel Class
	/// </summary>
	public class MultipleItemInterfaceControlViewModel : BaseViewModel
	{
		#region Private Fields

		private RelayCommand movechilditemcommand;
		private RelayCommand toggleitemcontainerattributescommand;
		private RelayCommand resizeitemcommand;
		private RelayCommand selectcontainerstylecommand;
		/// <summary>
		/// Holds both single child items and child item collections, so every lookup by Index
		/// checks both kinds.
		/// </summary>
		private ObservableCollection<object> childitems;
		private MultipleItemInterfaceControlChildItem selectedchilditem;

		#endregion

		/// <summary>
		/// Gets or sets the selected Child Item
		/// </summary>
		public MultipleItemInterfaceControlChildItem SelectedChildItem
		{
			get { return selectedchilditem; }
			// Raises no change notification; each command overwrites it with the item it acts on.
			set { selectedchilditem = value; }
		}

		/// <summary>
		/// Gets or sets the Collection of Child Items
		/// </summary>
		public ObservableCollection<object> ChildItems
		{
			get
			{
				// Only a missing collection is created; an empty one is kept, so a caller holding
				// it sees later additions.
				if (childitems == null)
				{
					childitems = new ObservableCollection<object>();
				}
				return childitems;
			}
			set { childitems = value; }
		}

		/// <summary>
		/// Gets the Command to Move the Child Item
		/// </summary>
		public ICommand MoveChildItemCommand
		{
			get
			{
				if (movechilditemcommand == null)
				{
					// Created once on first read; the parameter must be an EventModel or the cast
					// throws.
					movechilditemcommand = new RelayCommand((x) => { MoveChildItem((EventModel)x); });
				}
				return movechilditemcommand;
			}
		}

		/// <summary>
		/// Gets the Container Style Command
		/// </summary>
		public ICommand SelectContainerStyleCommand
		{
			get
			{
				if (selectcontainerstylecommand == null)
				{
					// The parameter is an object[] holding the enum name at [0] and the item's
					// Guid at [1].
					selectcontainerstylecommand = new RelayCommand((x) => { SelectContainerStyle((object[])x); });
				}
				return selectcontainerstylecommand;
			}
		}

		/// <summary>
		/// Gets the Command to Toggle the Container Attribure for the
		/// Child Item
		/// </summary>
		public ICommand ToggleItemContainerAttributesCommand
		{
			get
			{
				if (toggleitemcontainerattributescommand == null)
				{
					toggleitemcontainerattributescommand = new RelayCommand((x) => { ToggleItemContainerAttributes((EventModel)x); });
				}
				return toggleitemcontainerattributescommand;
			}
		}

		/// <summary>
		/// Gets the command to trigger Child Item Resize
		/// </summary>
		public ICommand ResizeItemCommand
		{
			get
			{
				if (resizeitemcommand == null)
				{
					resizeitemcommand = new RelayCommand((x) => { ResizeChildItem((EventModel)x); });
				}
				return resizeitemcommand;
			}
		}

		/// <summary>
		/// The Method to Select Container Style for the Child Item
		/// </summary>
		/// <param name="containervalues">Takes an object[]</param>
		public void SelectContainerStyle(object[] containervalues)
		{
			var newvalue = containervalues[0].ToString();
			var index = (Guid)containervalues[1];

			// Items directly in ChildItems are checked first, then items inside a group;
			// SingleOrDefault throws if two items share the Guid.
			dynamic i = ChildItems.Where((m) => { return m is MultipleItemInterfaceControlChildItem && ((MultipleItemInterfaceControlChildItem)m).Index == index; })
				.SingleOrDefault();

			if (i == null)
			{
				i = ChildItems.OfType<MultipleItemInterfaceControlChildItemCollection>()
					.SelectMany((c) => c).Where((dx) => dx.Index == index).SingleOrDefault();
			}

			// Enum.Parse is case-sensitive and throws on a name that is not a member.
			i.ContainerStyle = (MultipleItemInterfaceControlChildItemContainerStyle)Enum.Parse(typeof(MultipleItemInterfaceControlChildItemContainerStyle), newvalue);
		}

		/// <summary>
		/// Toggles the Child Item Container Attributes
		/// </summary>
		/// <param name="eventModel">Takes the EventModel as the parameter</param>
		public void ToggleItemContainerAttributes(EventModel eventModel)
		{
			var index = (Guid)eventModel.EventParameter;
			var x = ChildItems.Where(
				(m) => { return m is MultipleItemInterfaceControlChildItem && ((MultipleItemInterfaceControlChildItem)m).Index == index; })
				.SingleOrDefault();

			if (x == null)
			{
				// Not found at the top level, so take the group that contains this Guid and pick
				// the item from it.
				var z = (MultipleItemInterfaceControlChildItemCollection)ChildItems.Where(
					(m) => { return m is MultipleItemInterfaceControlChildItemCollection && ((MultipleItemInterfaceControlChildItemCollection)m).Where((dx) => dx.Index == index).Count() > 0; })
					.SingleOrDefault();

				SelectedChildItem = z.Where((dx) => dx.Index == index).SingleOrDefault();
			}
			else
			{
				SelectedChildItem = (MultipleItemInterfaceControlChildItem)x;
			}

			// Flips the flag; the setter raises the notification either way.
			if (SelectedChildItem.ShowContainerAttributes)
			{
				SelectedChildItem.ShowContainerAttributes = false;
			}
			else
			{
				SelectedChildItem.ShowContainerAttributes = true;
			}
		}

		/// <summary>
		/// The Method to Move the selected Child Item
		/// </summary>
		/// <param name="eventModel">Takes the EventModel as Parameter</param>
		public void MoveChildItem(EventModel eventModel)
		{
			var args = eventModel.EventArg as DragDeltaEventArgs;
			var index = (Guid)eventModel.EventParameter;

			// The enclosing Canvas supplies the size the position is clamped to.
			var parentcontainer = VisualTreeLocater.FindParentObject<Canvas>((DependencyObject)args.Source) as Canvas;

			// Highest top-level z-index; this gives 0 when there is no top-level child item.
			var i = ChildItems.Where((m) => { return m is MultipleItemInterfaceControlChildItem; })
				.Select((m) => { return ((MultipleItemInterfaceControlChildItem)m).ZIndex; }).DefaultIfEmpty().Max();

			// Highest z-index inside the groups; this gives 0 when there is no group.
			var l = ChildItems.Where((m) => { return m is MultipleItemInterfaceControlChildItemCollection; })
	.Select((m) => { return ((MultipleItemInterfaceControlChildItemCollection)m).Max((t) => { return t.ZIndex; }); })
	.DefaultIfEmpty().Max();

			var o = Math.Max(i, l);

			var x = ChildItems.Where(
				(m) => { return m is MultipleItemInterfaceControlChildItem && ((MultipleItemInterfaceControlChildItem)m).Index == index; })
				.SingleOrDefault();

			if (x == null)
			{
				var z = (MultipleItemInterfaceControlChildItemCollection)ChildItems.Where(
					(m) => { return m is MultipleItemInterfaceControlChildItemCollection && ((MultipleItemInterfaceControlChildItemCollection)m).Where((dx) => dx.Index == index).Count() > 0; })
					.SingleOrDefault();

				SelectedChildItem = z.Where((dx) => dx.Index == index).SingleOrDefault();
			}
			else
			{
				SelectedChildItem = (MultipleItemInterfaceControlChildItem)x;
			}


			SelectedChildItem.ShowContainerAttributes = true;


			// Moves the dragged item to the front, e.g. a top-level maximum of 3 and a group
			// maximum of 5 give 6. Every drag delta raises the value again.
			SelectedChildItem.ZIndex = ++o;
			var left = SelectedChildItem.Left + args.HorizontalChange;
			var top = SelectedChildItem.Top + args.VerticalChange;

			// A NaN or negative position is clamped to the left edge.
			if (double.IsNaN(left) || left < 0)
			{
				left = 0;
			}

			// Keeps the right edge inside the canvas, e.g. width 800 and item width 200 allow at
			// most 600. This runs after the zero clamp, so an item wider than the canvas ends with
			// a negative left.
			if (left > parentcontainer.ActualWidth - SelectedChildItem.Width)
			{
				left = parentcontainer.ActualWidth - SelectedChildItem.Width;
			}

			if (double.IsNaN(top) || top < 0)
			{
				top = 0;
			}

			if (top > parentcontainer.ActualHeight - SelectedChildItem.Height)
			{
				top = parentcontainer.ActualHeight - SelectedChildItem.Height;
			}

			// The int cast truncates toward zero, so 12.7 becomes 12.
			SelectedChildItem.Top = (int)top;
			SelectedChildItem.Left = (int)left;

			// Raised so bindings on Content refresh after the move, though Content is unchanged.
			SelectedChildItem.NotifyPropertyChanged("Content");

			// Marks the drag delta handled so it stops routing to parent elements.
			args.Handled = true;
		}

		/// <summary>
		/// The method to Resize the Child Item
		/// </summary>
		/// <param name="eventModel">Takes the EventModel as Parameter</param>
		public void ResizeChildItem(EventModel eventModel)
		{
			var args = eventModel.EventArg as DragDeltaEventArgs;
			// The source control's alignments tell which edge or corner is being dragged.
			var be = (Control)args.Source;

			var index = (Guid)eventModel.EventParameter;
			var x = ChildItems.Where(
				(m) => { return m is MultipleItemInterfaceControlChildItem && ((MultipleItemInterfaceControlChildItem)m).Index == index; })
				.SingleOrDefault();

			if (x == null)
			{
				var z = (MultipleItemInterfaceControlChildItemCollection)ChildItems.Where(
					(m) => { return m is MultipleItemInterfaceControlChildItemCollection && ((MultipleItemInterfaceControlChildItemCollection)m).Where((dx) => dx.Index == index).Count() > 0; })
					.SingleOrDefault();

				SelectedChildItem = z.Where((dx) => dx.Index == index).SingleOrDefault();
			}
			else
			{
				SelectedChildItem = (MultipleItemInterfaceControlChildItem)x;
			}

			if (SelectedChildItem == null)
			{
				return;
			}

			SelectedChildItem.ShowContainerAttributes = true;

			// Other alignments leave this axis unchanged; a corner handle matches both switches.
			switch (be.VerticalAlignment)
			{
				case VerticalAlignment.Bottom:
					{
						// Bottom edge: dragging down 30 gives -30 and grows the height by 30;
						// dragging up is capped at the current height, so the height never drops
						// below 0.
						var height = Math.Min(-args.VerticalChange, SelectedChildItem.Height);
						SelectedChildItem.Height -= (int)height;
						break;
					}
				case VerticalAlignment.Top:
					{
						// Top edge: dragging down 20 moves Top by 20 and shrinks the height by 20,
						// so the bottom edge stays put.
						var height = Math.Min(args.VerticalChange, SelectedChildItem.Height);
						SelectedChildItem.Top += (int)height;
						SelectedChildItem.Height -= (int)height;
						break;
					}
			}

			switch (be.HorizontalAlignment)
			{
				case HorizontalAlignment.Left:
					{
						// Left edge: the same as the top edge on the horizontal axis, so the right
						// edge stays fixed.
						var width = Math.Min(args.HorizontalChange, SelectedChildItem.Width);
						SelectedChildItem.Left += (int)width;
						SelectedChildItem.Width -= (int)width;
						break;
					}
				case HorizontalAlignment.Right:
					{
						var width = Math.Min(-args.HorizontalChange, SelectedChildItem.Width);
						SelectedChildItem.Width -= (int)width;
						break;
					}
			}

			SelectedChildItem.NotifyPropertyChanged("Content");
			args.Handled = true;
		}
	}

	#endregion
}
