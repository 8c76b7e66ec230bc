/*
 * Mirrors an input-action group as a tree of view models: its actions become item view models and
 * its child groups become nested group view models, both built by the factory. ApplyFilter stores
 * the filter settings, refreshes this group's filtered view and pushes the same settings down to
 * every child. HasFilteredActions is true when this group or any descendant has a visible action,
 * and its change notifications bubble from children to parents.
 */
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.UI.InputActions;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels {
    public partial class InputActionGroupVM : LinkedNotifyPropertyChangedBase, IInputActionGroupVM {
        private bool _isExpanded;
        /// <summary>
        /// Kept in step with Group's actions, with one item view model per action created by the
        /// factory.
        /// </summary>
        private readonly PairedCollection<InputAction, IInputActionItemVM> _inputActions;
        private readonly FilteredObservableCollection<IInputActionItemVM> _filteredInputActions;
        private readonly PairedCollection<InputActionGroupBase, IInputActionGroupVM> _children;
        /// <summary>
        /// These four filter values are stored here so the FilterItem predicate can read them when
        /// the filtered view refreshes.
        /// </summary>
        private DO.InputActionMap.FilterType _filterType;
        private string _filterText;
        private bool _filterCustomized;
        private bool _filterConflicts;

        public bool IsExpanded {
            get => _isExpanded;
            set => SetValue(nameof(IsExpanded), ref _isExpanded, value);
        }

        public string Label => Group.Label;

        public INotifyEnumerableChanged<IInputActionItemVM> InputActions => _inputActions;

        public INotifyEnumerableChanged<IInputActionItemVM> FilteredInputActions => _filteredInputActions;

        public INotifyEnumerableChanged<IInputActionGroupVM> Children => _children;

        public InputActionGroupBase Group { get; }

        public bool HasFilteredActions {
            get {
                return FilteredInputActions.Any() || Children.Any(c => c.HasFilteredActions);
            }
        }

        public InputActionGroupVM(InputActionGroupBase group, IInputActionGroupVMFactory factory) {
            // Groups start expanded, with an empty filter text rather than null.
            _isExpanded = true;
            _filterText = string.Empty;

            Group = group;
            _inputActions = new PairedCollection<InputAction, IInputActionItemVM>(
                Group, c => factory.Create(c), null);
            _filteredInputActions = new FilteredObservableCollection<IInputActionItemVM>(_inputActions, FilterItem);
            _children = new PairedCollection<InputActionGroupBase, IInputActionGroupVM>(
                group.Children, factory.Create, null);

            LinkProperties(nameof(Group.Label), nameof(Label));
            // Linking the name to itself means a child's HasFilteredActions notification, routed
            // to RaiseLinkedValues, is raised again on this group, so the change climbs to the
            // root.
            LinkProperties(nameof(HasFilteredActions), nameof(HasFilteredActions));

            Group.PropertyChanged += RaiseLinkedValues;

            _filteredInputActions.CollectionChanged += (s, e) =>
                OnPropertyChanged(nameof(HasFilteredActions));

            _children.CollectionChanged += Children_CollectionChanged;
            // Children present at construction are subscribed here, and later ones are handled in
            // Children_CollectionChanged.
            _children.ForEach(i => i.PropertyChanged += RaiseLinkedValues);
        }

        public void ApplyFilter(DO.InputActionMap.FilterType filterType, bool filterCustomized, bool filterConflicts, string filterText) {
            _filterType = filterType;
            _filterText = filterText;
            _filterCustomized = filterCustomized;
            _filterConflicts = filterConflicts;
            // Refresh runs after the fields are set because the predicate reads them. The children
            // are updated before HasFilteredActions is raised so the recomputed value sees their
            // new state.
            _filteredInputActions.Refresh();

            foreach (IInputActionGroupVM child in _children) {
                child.ApplyFilter(filterType, filterCustomized, filterConflicts, filterText);
            }

            OnPropertyChanged(nameof(HasFilteredActions));
        }

        private void Children_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            // Removed children are unsubscribed so they stop driving this group's notifications,
            // and added ones are subscribed. The aggregate is then raised because the set of
            // children changed.
            e.OldItems?.OfType<IInputActionGroupVM>().ForEach(i =>
                i.PropertyChanged -= RaiseLinkedValues
            );

            e.NewItems?.OfType<IInputActionGroupVM>().ForEach(i =>
                i.PropertyChanged += RaiseLinkedValues
            );

            OnPropertyChanged(nameof(HasFilteredActions));
        }
    }
}
