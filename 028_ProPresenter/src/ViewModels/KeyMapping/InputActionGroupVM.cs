using System.Collections.Specialized;
using System.Linq;
using ProPresenter.DO.InputActionMap;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.UI.InputActions;
using ProPresenter.UI.ViewModels.KeyMapping;

namespace ProPresenter.ViewModels.KeyMapping;

/// <summary>
/// Represents the view model for an input action group in the key mapping.
/// </summary>
public partial class InputActionGroupVM : LinkedNotifyPropertyChangedBase, IInputActionGroupVM
{
    private bool _isExpanded;
    private readonly PairedCollection<InputAction, IInputActionItemVM> _inputActions;
    private readonly FilteredObservableCollection<IInputActionItemVM> _filteredInputActions;
    private readonly PairedCollection<InputActionGroupBase, IInputActionGroupVM> _children;
    private FilterType _filterType;
    private string _filterText;
    private bool _filterCustomized;
    private bool _filterConflicts;

    /// <summary>
    /// Gets a value indicating whether the group is expanded.
    /// </summary>
    public bool IsExpanded
    {
        get => _isExpanded;
        set => SetValue(nameof(IsExpanded), ref _isExpanded, value);
    }

    /// <summary>
    /// Gets the label of the input action group.
    /// </summary>
    public string Label => Group.Label;

    /// <summary>
    /// Gets the input actions associated with the group.
    /// </summary>
    public INotifyEnumerableChanged<IInputActionItemVM> InputActions => _inputActions;

    /// <summary>
    /// Gets the collection of input actions filtered by the current key mapping settings.
    /// </summary>
    public INotifyEnumerableChanged<IInputActionItemVM> FilteredInputActions => _filteredInputActions;

    /// <summary>
    /// Gets a value indicating whether the group has any filtered input actions.
    /// </summary>
    public bool HasFilteredActions => FilteredInputActions.Any() || Children.Any(c => c.HasFilteredActions);

    /// <summary>
    /// Gets the child input action groups.
    /// </summary>
    public INotifyEnumerableChanged<IInputActionGroupVM> Children => _children;

    /// <summary>
    /// Gets the underlying input action group model.
    /// </summary>
    public InputActionGroupBase Group { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="InputActionGroupVM"/> class.
    /// </summary>
    /// <param name="group">The input action group model.</param>
    /// <param name="factory">The factory for creating input action group view models.</param>
    public InputActionGroupVM(
        InputActionGroupBase group,
        IInputActionGroupVMFactory factory)
    {
        // Groups start expanded.
        _isExpanded = true;
        _filterText = string.Empty;
        Group = group;
        _inputActions = new(Group, factory.Create);

        _filteredInputActions = new(_inputActions, FilterItem);

        _children = new(group.Children, factory.Create);

        // A Label change raised by Group is forwarded as this view model's Label.
        LinkProperties(nameof(Label), nameof(Label));
        // A child raising HasFilteredActions is re-raised here as this group's HasFilteredActions.
        // A match deep in the tree therefore updates every ancestor.
        LinkProperties(nameof(HasFilteredActions), nameof(HasFilteredActions));

        Group.PropertyChanged += RaiseLinkedValues;
        // Any add or remove in the filtered view can flip HasFilteredActions.
        _filteredInputActions.CollectionChanged += (s, e) => OnPropertyChanged(nameof(HasFilteredActions));
        _children.CollectionChanged += Children_CollectionChanged;
        // Covers children present at construction. Children added later are hooked in
        // Children_CollectionChanged.
        _children.ForEach(i => i.PropertyChanged += RaiseLinkedValues);
    }

    /// <summary>
    /// Applies the specified filter settings to the group and its children.
    /// </summary>
    /// <param name="filterType">The type of filter to apply.</param>
    /// <param name="filterCustomized">Whether to filter only customized actions.</param>
    /// <param name="filterConflicts">Whether to filter only conflicting actions.</param>
    /// <param name="filterText">The text to filter actions by.</param>
    public void ApplyFilter(FilterType filterType, bool filterCustomized, bool filterConflicts, string filterText)
    {
        // These must be stored before Refresh so the filter predicate sees the new settings when
        // it re-runs.
        _filterType = filterType;
        _filterText = filterText;
        _filterCustomized = filterCustomized;
        _filterConflicts = filterConflicts;
        _filteredInputActions.Refresh();
        // Children get identical settings, so the filter reaches every level of nesting.
        foreach (IInputActionGroupVM? child in _children)
        {
            child.ApplyFilter(filterType, filterCustomized, filterConflicts, filterText);
        }
        // Raised after the children are filtered, because HasFilteredActions is computed on read
        // from this group's items and its children's results.
        OnPropertyChanged(nameof(HasFilteredActions));
    }

    /// <summary>
    /// Whether an action passes the stored filter: its kind (menu commands, show actions, or
    /// actions without a shortcut), the customized and conflict flags, and the text, matched
    /// without case against the label and the shortcut.
    /// </summary>
    private bool FilterItem(IInputActionItemVM item)
    {
        bool typeMatches = _filterType switch
        {
            FilterType.Menu => item.Type == InputActionType.Menu,
            FilterType.Show => item.Type != InputActionType.Menu,
            FilterType.Unused => item.KeyboardGesture is null,
            _ => true,
        };

        return typeMatches
            && (!_filterCustomized || item.IsCustomized)
            && (!_filterConflicts || item.HasConflicts)
            && (string.IsNullOrEmpty(_filterText)
                || (item.Label?.Contains(_filterText, StringComparison.CurrentCultureIgnoreCase) ?? false)
                || (item.KeyboardGestureText?.Contains(_filterText, StringComparison.CurrentCultureIgnoreCase) ?? false));
    }

    /// <summary>
    /// Keeps child subscriptions matched to the child list. Adding or removing a child can change
    /// HasFilteredActions.
    /// </summary>
    private void Children_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        e.OldItems?.OfType<IInputActionGroupVM>().ForEach(i => i.PropertyChanged -= RaiseLinkedValues);
        e.NewItems?.OfType<IInputActionGroupVM>().ForEach(i => i.PropertyChanged += RaiseLinkedValues);
        OnPropertyChanged(nameof(HasFilteredActions));
    }
}
