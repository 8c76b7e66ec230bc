using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.QuickSearch;

namespace ProPresenter.ViewModels.QuickSearch;

/// <summary>
/// Owns the set of search pages, keeps one of them active and forwards the shared search text and
/// context to it. Page events are re-raised here so the view only has to listen to one object.
/// </summary>
public class QuickSearchVM : LinkedNotifyPropertyChangedBase, IQuickSearchVM
{

    #region Fields

    private readonly IApp _app;
    private readonly List<IQuickSearchPageVM> _pages = [];

    private SearchContext _context;
    private string _searchText = string.Empty;
    private IQuickSearchPageVM? _activePage;

    #endregion

    public event Action? CloseSearch;
    public event Action? SelectAllText;

    #region Bindable Properties

    /// <summary>
    /// Disabled pages stay in the list so they can reappear when their IsEnabled changes; only the
    /// filtered view is exposed.
    /// </summary>
    public IEnumerable<IQuickSearchPageVM> AvailablePages => _pages.Where(p => p.IsEnabled);

    public SearchContext Context
    {
        get => _context;
        set => SetValue(ref _context, value, (o, n) =>
        {
            // Requires an active page; ClearSelectedItems throws when ActivePage is null.
            ClearSelectedItems();
            AvailablePages.ForEach(p => p.Context = n);

            if (ActivePage != null)
            {
                // On a context change the active page is kept unless it needs authentication and
                // is not signed in; such a page falls back to the first enabled page.
                ActivePage = !ActivePage.RequiresAuthentication || ActivePage.IsAuthenticated ? ActivePage : AvailablePages.FirstOrDefault();
            }
        });
    }

    /// <summary>
    /// The current text in the search parameter
    /// </summary>
    public string SearchText
    {
        get => _searchText;
        set => SetValue(ref _searchText, value, OnSearchTextChanged);
    }

    /// <summary>
    /// The current page being viewed
    /// </summary>
    public IQuickSearchPageVM? ActivePage
    {
        get => _activePage;
        set => SetValue(ref _activePage, value, OnActivePageChanged);
    }

    #endregion

    #region Commands

    /// <summary>
    /// Command to select an IQuickSearchPageVM as the ActivePage
    /// </summary>
    public ICommand<IQuickSearchPageVM> SelectPageCommand => new RelayCommand<IQuickSearchPageVM>(p => ActivePage = p, p => p != null);

    #endregion

    #region Constructor

    public QuickSearchVM(IApp app, params IQuickSearchPageVM[] pages)
    {
        _app = app;
        _pages.AddRange(pages);

        // When any page's IsEnabled changes, the list is refreshed and a page that is no longer
        // enabled gives way to the nearest enabled page before it, or else the first enabled page.
        LinkAction(nameof(IQuickSearchPageVM.IsEnabled), () => 
        {
            OnPropertyChanged(nameof(AvailablePages));

            if (ActivePage?.IsEnabled != true)
            {
                ActivePage = _pages.GetPrevious(ActivePage, p => p.IsEnabled) ?? AvailablePages.FirstOrDefault();
            }
        });

        _pages.ForEach(p =>
        {
            // Re-raised through a lambda so handlers attached to this view-model later still
            // receive the page events.
            p.CloseSearch += () => CloseSearch?.Invoke();
            p.SelectAllText += () => SelectAllText?.Invoke();
            p.PropertyChanged += RaiseLinkedValues;
        });

        // Prefers the page last chosen by the user when it is enabled, otherwise the first enabled
        // page. Set on the field so OnActivePageChanged does not run during construction.
        _activePage = pages.FirstOrDefaultBy(p => p?.SearchType == app.SelectedSearchPage && p.IsEnabled, p => p != null && p.IsEnabled);
    }

    #endregion

    #region Changed Handlers

    private void OnSearchTextChanged(string oldValue, string newValue)
    {
        ClearSelectedItems();
        // ActivePage is known to be non-null here because ClearSelectedItems throws otherwise.
        ActivePage.SearchText = newValue;
    }

    /// <summary>
    /// Handler for when the active page is changed
    /// </summary>
    private void OnActivePageChanged(IQuickSearchPageVM? oldValue, IQuickSearchPageVM? newValue)
    {
        ClearSelectedItems();
        if (newValue != null)
        {
            newValue.OnActivated();

            // If the search page's text is the same, just force a refresh since the change won't do it for us
            if (string.Compare(newValue.SearchText, SearchText, StringComparison.OrdinalIgnoreCase) == 0)
            {
                // Setting equal text would raise no change on the page, so the search is rerun
                // directly; the comparison ignores case.
                newValue.RefreshSearch();
            }
            else
            {
                newValue.SearchText = SearchText;
            }

            // Remembered so the next QuickSearchVM opens on this page.
            _app.SelectedSearchPage = newValue.SearchType;
        }
    }

    #endregion

    #region Utility Methods

    [System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(ActivePage))]
    private void ClearSelectedItems()
    {
        ActivePage.ThrowWhenNull();
        // Items are cleared before SelectedItem so the page's selection handler does not see a
        // stale multi-selection.
        ActivePage.SelectedItems.Clear();
        ActivePage.SelectedItem = null;
    }

    #endregion
}
