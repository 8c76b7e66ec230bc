/*
 * Wraps one input action group for the key mapping view. It pairs the group's actions and child
 * groups with item and group view models, keeps a filtered view of the actions, and reports
 * whether this group or any descendant still has matching actions. ApplyFilter stores the filter
 * settings, refreshes the filtered actions, then passes the same settings down to every child
 * group. Property changes from the group and from each hooked child go to RaiseLinkedValues, so
 * linked names are raised again on this group.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Subjects;
using Pro.Common.Collections;
using Pro.Common.Components;
using ProPresenter.DO.InputActionMap;
using Pro.UI.InputActions;
using ProPresenter.UI.ViewModels.KeyMapping;

namespace ProPresenter.ViewModels.KeyMapping
{
	public partial class InputActionGroupVM : LinkedNotifyPropertyChangedBase, IInputActionGroupVM
	{
		#region Properties
		private bool _isExpanded = true;
		public bool IsExpanded
		{
			get { return _isExpanded; }

			set
			{ SetValue(nameof(IsExpanded), ref _isExpanded, value); }
		}

		public string Label { get { return Group.Label; } }

		private readonly PairedCollection<InputAction, IInputActionItemVM> _inputActions;
		public INotifyEnumerableChanged<IInputActionItemVM> InputActions { get { return _inputActions; } }

		private readonly FilteredObservableCollection<IInputActionItemVM> _filteredInputActions;
		public INotifyEnumerableChanged<IInputActionItemVM> FilteredInputActions { get { return _filteredInputActions; } }

		private readonly PairedCollection<InputActionGroupBase, IInputActionGroupVM> _children;
		public INotifyEnumerableChanged<IInputActionGroupVM> Children { get { return _children; } }

		public InputActionGroupBase Group { get; }
		#endregion

		#region Constructor
		/// <summary>
		/// The order matters here: the filtered collection wraps _inputActions, so it is built
		/// after it. CollectionChanged is subscribed before hooking the existing children, because
		/// children already present at construction never appear in a change event.
		/// </summary>
		public InputActionGroupVM(InputActionGroupBase group, IInputActionGroupVMFactory factory)
		{
			// Initalize Internal Variables
			Group = group;

			// Action Entities
			_inputActions = new PairedCollection<InputAction, IInputActionItemVM>(Group, factory.Create);

			// Filtered Entities to support filtering
			_filteredInputActions = new FilteredObservableCollection<IInputActionItemVM>(_inputActions, FilterItem);

			// Children Entities
			_children = new PairedCollection<InputActionGroupBase, IInputActionGroupVM>(group.Children, factory.Create);

			// Linked propreties
			LinkProperties(nameof(Group.Label), nameof(Label));
			// Child PropertyChanged events also reach RaiseLinkedValues, so this self-link raises
			// a child's HasFilteredActions change again on this group. That lets a visibility
			// change travel up the tree.
			LinkProperties(nameof(HasFilteredActions), nameof(HasFilteredActions));

			// Monitor changes to underlying collection
			Group.PropertyChanged += RaiseLinkedValues;

			// Additionals setup filtering when child is added
			_filteredInputActions.CollectionChanged += (s, e) => { OnPropertyChanged(nameof(HasFilteredActions)); };
			_children.CollectionChanged += Children_CollectionChanged;
			_children.ForEach(HookChild);
		}
		#endregion

		#region ApplyFilter
		private string _filterText = string.Empty;
		private bool _filterCustomized = false;
		private bool _filterConflicts = false;
		private FilterType _filterType;
		/// <summary>
		/// The settings are stored before Refresh so the refresh runs with the new values instead
		/// of the previous ones.
		/// </summary>
		public void ApplyFilter(FilterType filterType, bool filterCustomized, bool filterConflicts, string filterText)
		{
			_filterType = filterType;
			_filterText = filterText;
			_filterCustomized = filterCustomized;
			_filterConflicts = filterConflicts;
			_filteredInputActions.Refresh();

			// Need to apply on children because even though parent may not fit filter
			//  by example "Display" Menu has a child "Full Screen" that should still show
			//  but the parent "Display" will not be visible and so need the children visible 
			foreach (var c in _children)
			{ c.ApplyFilter(filterType, filterCustomized, filterConflicts, filterText); }

			// This is raised only after the children are filtered, because the getter reads each
			// child's result.
			OnPropertyChanged(nameof(HasFilteredActions)); // Tells view to update visibility
		}
		#endregion

		#region Has Filtered Actions
		/// <summary>
		/// The check is recursive. A group with no matching actions but one child with a single
		/// match returns true, so the group stays visible as a path to that child.
		/// </summary>
		public bool HasFilteredActions
		{
			get
			{
				if (FilteredInputActions.Any()) return true;
				return Children.Any(child => child.HasFilteredActions);
			}
		}

		/// <summary>
		/// Removed children are unhooked so their events stop re-raising on this group. Added
		/// children are hooked, and the flag is raised because the set of children it depends on
		/// has changed.
		/// </summary>
		private void Children_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			// Monitor the Children PropertyChanges
			e.OldItems?.OfType<IInputActionGroupVM>().ForEach(UnhookChild);
			e.NewItems?.OfType<IInputActionGroupVM>().ForEach(HookAddedChild);
			OnPropertyChanged(nameof(HasFilteredActions));
		}

		private void HookChild(IInputActionGroupVM i)
		{
			i.PropertyChanged += RaiseLinkedValues;
		}
		private void UnhookChild(IInputActionGroupVM i)
		{
			i.PropertyChanged -= RaiseLinkedValues;
		}
		private void HookAddedChild(IInputActionGroupVM i)
		{
			i.PropertyChanged += RaiseLinkedValues;
		}
		#endregion
	}
}
