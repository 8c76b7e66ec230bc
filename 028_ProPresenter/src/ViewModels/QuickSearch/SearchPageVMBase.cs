/*
 * Abstract base for a quick-search page that holds the search text, context and selection, and
 * leaves searching, opening and preview to subclasses. Setting SearchText calls the subclass's
 * OnSearchTextChanged, and each Context assignment runs ContextUpdated. A change to SelectedItem
 * reaches OnSelectedItemChanged unless Navigate is rewriting the selection. Opening an item
 * publishes an analytics event and then calls OnItemOpened. Subclasses raise CloseSearch and
 * SelectAllText through OnCloseSearch and OnSelectAllText.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.UI.ViewModels.QuickSearch;

namespace ProPresenter.ViewModels.QuickSearch;

/// <summary>
/// Bindable base class for a QuickSearch page view-model
/// </summary>
public abstract class SearchPageVMBase : LinkedNotifyPropertyChangedBase, IQuickSearchPageVM
{

    #region Fields

    private string _searchText = string.Empty;
    private SearchContext _context;

    private object? _selectedItem;
    /// <summary>
    /// Set only inside Navigate while SelectedItems is rebuilt, so any SelectedItem assignment in
    /// that window skips OnSelectedItemChanged.
    /// </summary>
    private bool _ignoreSelection;

    #endregion

    public event Action? CloseSearch;
    public event Action? SelectAllText;

    #region Abstract Methods

    public abstract QuickSearchType SearchType { get; }
    public abstract IQuickSearchPreviewVM PreviewVM { get; }
    public abstract ICollectionView Items { get; }
    public abstract string PlaceholderSearchText { get; }
    public abstract string FooterText { get; }

    public abstract void RefreshSearch();
    protected abstract void OnItemOpened();
    protected abstract void OnSearchTextChanged(string? oldValue, string searchText);

    #endregion

    #region Bindable Properties

    /// <summary>
    /// There is no equality check, so assigning the same context again still reruns ContextUpdated
    /// and raises FooterText.
    /// </summary>
    public SearchContext Context
    {
        get => _context;
        set
        {
            _context = value;
            ContextUpdated();
            OnPropertyChanged(nameof(FooterText));
        }
    }

    /// <summary>
    /// Defaults for a page that is always enabled, draggable and multi-selectable; subclasses
    /// override these.
    /// </summary>
    public virtual bool IsEnabled => true;
    public virtual bool CanDrag => true;
    public virtual bool CanMultiSelect => true;

    public object? SelectedItem
    {
        get => _selectedItem;
        set => SetValue(ref _selectedItem, value, (o,n) =>
        {
            // The value is still assigned; only the subclass hook is skipped.
            if (_ignoreSelection) { return; }
            OnSelectedItemChanged(o, n);
        });
    }

    public ObservableCollection<object> SelectedItems { get; } = [];

    public string SearchText
    {
        get => _searchText;
        set => SetValue(ref _searchText, value, OnSearchTextChanged);
    }

    /// <summary>
    /// Whitespace-only text counts as not searching, so "  " gives false.
    /// </summary>
    protected bool IsSearching => !string.IsNullOrWhiteSpace(SearchText);

    #endregion

    #region Commands

    /// <summary>
    /// Each read builds a new RelayCommand with no can-execute check; the null guard is inside
    /// OnOpenItemCommand.
    /// </summary>
    public ICommand OpenItemCommand => new RelayCommand(OnOpenItemCommand);
    public ICommand SubmitCommand { get; }

    #endregion

    #region Constructor

    /// <summary>
    /// The submit command comes from the subclass, usually a shared input binding.
    /// </summary>
    protected SearchPageVMBase(ICommand submitCommand)
    {
        SubmitCommand = submitCommand;
    }

    #endregion

    #region IQuickSearchPageVM members

    /// <summary>
    /// Gets called when this page becomes the active page
    /// </summary>
    public virtual void OnActivated() { }

    #endregion

    #region Virtual Methods

    /// <summary>
    /// Hook run by the Context setter before FooterText is raised.
    /// </summary>
    protected virtual void ContextUpdated() { }
    public virtual bool RequiresAuthentication => false;
    public virtual bool IsAuthenticated => true;
    protected virtual void OnSelectedItemChanged(object? oldItem, object? newItem) { }

    #endregion

    #region Public Methods

    /// <summary>
    /// Report's the drag completed analytics event
    /// </summary>
    public void DragCompleted()
    {
        // The import count is the number of selected items at drop time, so dragging three items
        // reports 3.
        if (CanDrag)
        {
            PublishImportEvent(SelectedItems.Count, QuickSearchStyle.DragDrop);
        }
    }

    /// <summary>
    /// Navigates in the list of items, forwards or backwards, and keeping any multi-select ranges
    /// </summary>
    public void Navigate(bool isForward)
    {
        // Snapshots the current order of the Items view, so sorting and filtering apply.
        var items = Items.Cast<object>().ToArray();
        var toSelect = isForward ? items.GetNext(SelectedItem) : items.GetPrevious(SelectedItem);

        // When no item exists in that direction, the selection is left unchanged.
        if (toSelect == null) { return; }

        _ignoreSelection = true;
        // The selection collapses to the single target item, dropping any other selected items.
        SelectedItems.Clear();
        SelectedItems.Add(toSelect);
        _ignoreSelection = false;

        // Assigned after the flag is cleared so that OnSelectedItemChanged runs for the new item.
        SelectedItem = toSelect;
    }

    #endregion

    #region Utility Methods

    private void OnOpenItemCommand()
    {
        // Opening needs a selected item; the event always reports a count of 1.
        if (SelectedItem == null) { return; }

        PublishImportEvent(1, QuickSearchStyle.Open);
        OnItemOpened();
    }

    protected void OnCloseSearch() => CloseSearch?.Invoke();

    protected void OnSelectAllText() => SelectAllText?.Invoke();

    protected void PublishExecutedEvent() => QuickSearchExecutedEvent.Publish(SearchType);

    protected void PublishImportEvent(int count, QuickSearchStyle style) => QuickSearchImportEvent.Publish(count, SearchType, style);

    #endregion

}
