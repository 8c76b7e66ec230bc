using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.InputActions;
using ProPresenter.DO.InputActionMap;
using ProPresenter.UI.ViewModels.KeyMapping;
using ProPresenter.ViewModels.KeyMapping;

namespace ProPresenter.ViewModels.Preferences;

/// <summary>
/// Represents the view model for key mapping in the preferences.
/// </summary>
public class KeyMappingVM : LinkedNotifyPropertyChangedBase, IKeyMappingVM
{
    private bool _filterCustomized;
    private bool _filterConflicts;
    private readonly IKeyGesturePrompt _prompt;
    private readonly PairedCollection<InputActionGroupBase, IInputActionGroupVM> _inputActionGroups;
    private IInputActionItemVM _selectedItem;
    private readonly IInputActions _inputActions;

    /// <summary>
    /// Gets the current filter type.
    /// </summary>
    public FilterType FilterType
    {
        get => _filterType;
        // FilterCommands is handed to SetValue so that changing any filter setting re-applies the
        // filter to every group.
        private set => SetValue(
            nameof(FilterType),
            ref _filterType,
            value,
            FilterCommands);
    }

    /// <summary>
    /// Gets a value indicating whether to filter customized inputs.
    /// </summary>
    public bool FilterCustomized
    {
        get => _filterCustomized;
        set => SetValue(
            nameof(FilterCustomized),
            ref _filterCustomized,
            value,
            FilterCommands);
    }

    /// <summary>
    /// Gets a value indicating whether to filter conflicting inputs.
    /// </summary>
    public bool FilterConflicts
    {
        get => _filterConflicts;
        set => SetValue(
            nameof(FilterConflicts),
            ref _filterConflicts,
            value,
            FilterCommands);
    }

    /// <summary>
    /// Gets the current filter text.
    /// </summary>
    public string FilterText
    {
        get => _filterText;
        set => SetValue(
            nameof(FilterText),
            ref _filterText,
            value,
            FilterCommands);
    }

    /// <summary>
    /// Gets all input action groups.
    /// </summary>
    public INotifyEnumerableChanged<IInputActionGroupVM> InputActionGroups => _inputActionGroups;

    /// <summary>
    /// Gets the currently selected input action item.
    /// </summary>
    public IInputActionItemVM SelectedItem
    {
        get => _selectedItem;
        set => SetValue(nameof(SelectedItem), ref _selectedItem, value);
    }

    /// <summary>
    /// Gets the conflict button content.
    /// </summary>
    public string ConflictButtonContent
    {
        get
        {
            // Recounted on every read. Only InputAction items enumerated directly from each
            // top-level group are counted.
            int conflictCount = ((IEnumerable<InputActionGroupBase>)_inputActions)
                .SelectMany(g => g)
                .OfType<InputAction>()
                .Count(i => i.HasConflicts);

            // Zero conflicts shows the plain title. For example, 3 conflicts shows the numbered
            // title with 3.
            return conflictCount <= 0
                ? LocalizedStrings.Get("KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_title")
                : LocalizedStrings.Get("KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title", conflictCount);
        }
    }

    /// <summary>
    /// Gets a command that sets the filter type for key mapping.
    /// </summary>
    public ICommand<FilterType> SetFilterTypeCommand => new RelayCommand<FilterType>(OnSetFilterTypeCommand);

    /// <summary>
    /// Gets a command that resets all key mappings to their default values.
    /// </summary>
    public System.Windows.Input.ICommand ResetAllCommand => new RelayCommand(OnResetAllCommand);

    /// <summary>
    /// Gets a command that shows conflicts.
    /// </summary>
    public System.Windows.Input.ICommand ShowConflictsCommand => new RelayCommand(() => FilterConflicts = true);

    public KeyMappingVM(
        IKeyGesturePrompt prompt,
        IInputActionGroupVMFactory factory,
        IInputActions inputActions)
    {
        // Backing fields are set directly because the property setters call FilterCommands, which
        // would run before _inputActionGroups exists.
        _filterType = FilterType.All;
        _filterText = string.Empty;
        _prompt = prompt;
        _inputActions = inputActions;
        _inputActionGroups = new(
            inputActions,
            factory.Create);
        // An action raising HasConflicts is re-raised through RaiseLinkedValues as
        // ConflictButtonContent, so the button label is recomputed. The handlers below attach to
        // the top-level groups present now and to their current actions.
        LinkProperties(nameof(InputAction.HasConflicts), nameof(ConflictButtonContent));
        (inputActions as IEnumerable<InputActionGroupBase>)
            .ForEach(g => g.CollectionChanged += Group_CollectionChanged);
        (inputActions as IEnumerable<InputActionGroupBase>).ForEach(g => g.OfType<InputAction>().ForEach(i =>
            i.PropertyChanged += RaiseLinkedValues));
        // Initial pass so every group starts filtered by FilterType.All and empty text.
        FilterCommands();
    }

    private FilterType _filterType;
    private string _filterText;

    /// <summary>
    /// Keeps the action subscriptions matched to group membership. Filtering is redone and the
    /// conflict count refreshed because items were added or removed.
    /// </summary>
    private void Group_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        e.OldItems?.OfType<InputAction>().ForEach(i => i.PropertyChanged -= RaiseLinkedValues);
        e.NewItems?.OfType<InputAction>().ForEach(i => i.PropertyChanged += RaiseLinkedValues);
        FilterCommands();
        OnPropertyChanged(nameof(ConflictButtonContent));
    }

    private void FilterCommands()
    {
        // Only the top-level groups are called here. Each group passes the same settings on to its
        // children.
        _inputActionGroups.ForEach(i =>
            i.ApplyFilter(FilterType, FilterCustomized, FilterConflicts, FilterText));
    }

    private void OnSetFilterTypeCommand(FilterType filterType)
    {
        FilterType = filterType;
    }

    private void OnResetAllCommand()
    {
        // ResetAll runs only when the user confirms. Declining leaves all mappings untouched.
        if (_prompt.ShowResetAllConfirmation())
        {
            _inputActions.ResetAll();
        }
    }
}
