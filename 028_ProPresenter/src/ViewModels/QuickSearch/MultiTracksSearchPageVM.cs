/*
 * Runs the MultiTracks page of quick search. Typing restarts a timer, the timer's tick sends the
 * text to the search service, and matching results fill an observable collection shown through its
 * default collection view. A counter tags each request, so results that arrive after the text has
 * changed are dropped. Selecting a result feeds the preview view model. Submitting either imports
 * the result or imports it and links it to the context's target cue, depending on the search mode;
 * both paths then close the search. The service's refresh event reruns the search.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Pro.Common.Nullability;
using Pro.UI.Components;
using Pro.UI.InputActions;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.QuickSearch;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.QuickSearch;
using Pro.Common.Collections;
using Pro.Localization;

namespace ProPresenter.ViewModels.QuickSearch;

public class MultiTracksSearchPageVM : SearchPageVMBase
{
    readonly IMultiTracksSearchService _service;
    readonly IInputActions _inputActions;
    readonly MultiTracksPreviewVM _previewVM;
    readonly SearchCommandVM _open;
    readonly SearchCommandVM _linkToItem;
    readonly IGeneral _general;
    readonly InputAction _submit;
    /// <summary>
    /// Debounces typing: each text change stops and restarts the timer, and its first tick stops it
    /// again and runs one search.
    /// </summary>
    readonly DispatcherTimer _searchTimer = new DispatcherTimer();
    private readonly ObservableCollection<MultiTracksSearchResult> _searchResults = new ObservableCollection<MultiTracksSearchResult>();
    /// <summary>
    /// Generation number of the current text; it is bumped on every change and compared in the
    /// search callback.
    /// </summary>
    private int _searchId;

    public override QuickSearchType SearchType => QuickSearchType.MultiTracks;
    public override IQuickSearchPreviewVM PreviewVM => _previewVM;
    /// <summary>
    /// The page is enabled by the ShowHoW value of the general settings.
    /// </summary>
    public override bool IsEnabled => _general.ShowHoW;
    public override bool CanDrag => true;
    public override bool CanMultiSelect => false;
    public override bool RequiresAuthentication => true;
    public override bool IsAuthenticated => _service.IsAuthorized;
    public override string PlaceholderSearchText => LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder");

    /// <summary>
    /// A new command is built on each read, and it can only run while an item is selected.
    /// </summary>
    public ICommand LinkToItemCommand => new RelayCommand(OnLinkToItemCommand, () => SelectedItem != null);
    public override ICollectionView Items { get; }

    /// <summary>
    /// Names the key that imports (or imports and links) the selection in the current mode.
    /// </summary>
    public override string FooterText => LocalizedStrings.Get(
        _linkToItem.IsVisible ? "PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK_label" : "PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_label",
        _submit.KeyboardGesture?.GestureText ?? string.Empty);

    public MultiTracksSearchPageVM(IMultiTracksSearchService service, CommonInputActionGroup commonInputActionGroup, IInputActions inputActions, IGeneral general)
        : base(commonInputActionGroup.Submit.BindCommand)
    {
        _service = service;
        _general = general;
        _submit = commonInputActionGroup.Submit;
        _inputActions = inputActions;
        // The service raises this when the consumer's subscription authorization changes, which
        // reruns the search for the current text.
        _service.RefreshSearchResults += RefreshSearch;

        _open = new SearchCommandVM(LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_title"), SubmitCommand, OpenItemCommand);
        _linkToItem = new SearchCommandVM(LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_AND_LINK_title"), SubmitCommand, LinkToItemCommand);
        _previewVM = new MultiTracksPreviewVM(_open, _linkToItem);
        // Items wraps the same collection that search callbacks add to and that text changes
        // clear.
        Items = CollectionViewSource.GetDefaultView(_searchResults);

        _general.PropertyChanged += RaiseLinkedValues;

        _searchTimer.Tick += (s, e) => OnExecuteSearch();
        // Sets command visibility for the starting context; with no context, Standard mode shows
        // Import and hides Link.
        ContextUpdated();
    }

    public override void OnActivated()
    {
        // Each activation attempts a sign-in. The interactor opens no dialog when the consumer
        // gives no authorization URL.
        _service.TryLogin();
    }

    public override void RefreshSearch()
    {
        // Reuses the text-change path, so for the unchanged text the results are cleared, the
        // counter advances and the timer restarts.
        OnSearchTextChanged(null, SearchText);
    }

    protected sealed override void ContextUpdated()
    {
        var mode = Context?.Mode ?? SearchContext.SearchMode.Standard;
        _open.IsVisible = mode == SearchContext.SearchMode.Standard;
        _linkToItem.IsVisible = mode == SearchContext.SearchMode.Linking;
    }

    protected override void OnSearchTextChanged(string? oldValue, string? searchText)
    {
        // Advancing the counter first makes any in-flight callback fail its id check, so stale
        // results never reach the freshly cleared list.
        _searchId++;
        _searchResults.Clear();
        _searchTimer.Stop();
        _searchTimer.Start();
    }

    private void OnExecuteSearch()
    {
        _searchTimer.Stop();
        // Empty text clears results without a request. The callback adds to the current list only
        // when no newer text change has happened since the request was made.
        if (!string.IsNullOrEmpty(SearchText))
        {
            var id = _searchId;
            // The service only searches while authorized. Otherwise this callback is never invoked
            // and the list stays empty.
            _service.Search(SearchText, result =>
            {
                if (result != null && id == _searchId)
                {
                    _searchResults.AddRange(result.Items);
                    PublishExecutedEvent();
                }
            });
        }
    }

    protected override void OnSelectedItemChanged(object? oldItem, object? newItem)
    {
        // Any non-null item that is not a MultiTracksSearchResult would make this cast throw.
        _previewVM.ActiveSearchResult = (MultiTracksSearchResult?)newItem;
    }

    protected override void OnItemOpened()
    {
        if (SelectedItem is MultiTracksSearchResult searchResult)
        {
            _service.Import(searchResult);
        }
        // The search closes whether or not an importable item was selected.
        OnCloseSearch();
    }

    private void OnLinkToItemCommand()
    {
        // Both a context target and a selection are required; if either is missing, this throws
        // before anything is imported.
        _ = (Context?.Target).ThrowWhenNull();
        _ = SelectedItem.ThrowWhenNull();
        _service.ImportAndLinkToItem(Context.Target, (MultiTracksSearchResult)SelectedItem);
        OnCloseSearch();
    }
}
