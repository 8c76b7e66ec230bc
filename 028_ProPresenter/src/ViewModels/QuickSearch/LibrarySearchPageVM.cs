/*
 * Backs the library page of quick search: a view model that passes search text to a library search
 * service, shows the service's results through a collection view, previews the selected cue, and
 * sends open, add-to-playlist and link requests back to that service. The search mode in `Context`
 * decides which of the three preview buttons are visible and what the footer says. Search closes
 * only when the service accepts the request. The preview loads asynchronously, so the selection is
 * checked before and after loading, and a presentation whose cue is no longer selected or current
 * is never shown. Property changes from the service reach this page through linked actions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Data;
using System.Windows.Input;
using Pro.UI.Components;
using ProPresenter.DO.Settings;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.ErrorReporting;
using Pro.Localization.Services;
using Pro.UI.InputActions;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Documents;
using ProPresenter.DO.InputActionMap;
using ProPresenter.UI.ViewModels.QuickSearch;

namespace ProPresenter.ViewModels.QuickSearch;

public class LibrarySearchPageVM : SearchPageVMBase, ILibrarySearchController, INotifyPropertyChanged
{
    private readonly ILibrarySearchService _service;
    private readonly ILocalization _localization;
    private readonly IProPresenterGroup _proPresenterGroup;
    private readonly CommonInputActionGroup _commonInputActionGroup;
    private readonly LibraryPreviewVM _previewVM;
    private readonly SearchCommandVM _addToPlaylist;
    private readonly SearchCommandVM _linkToItem;
    private readonly SearchCommandVM _open;
    private readonly IDocumentInterest _selectedDocument;
    private readonly IErrorReporter _errorReporter;
    private readonly IAsyncExecutor _asyncExecutor;

    public override QuickSearchType SearchType => QuickSearchType.Library;

    public override IQuickSearchPreviewVM PreviewVM => _previewVM;

    public override string PlaceholderSearchText => _localization.Get("PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder");

    public override ICollectionView Items { get; }

    /// <summary>
    /// Names the key that opens, links or adds the selection, as the current mode offers it.
    /// </summary>
    public override string FooterText
    {
        get
        {
            // A missing keyboard gesture becomes an empty string, so the localized label is still
            // formatted.
            string submitGesture = _commonInputActionGroup.Submit.KeyboardGesture?.GestureText ?? string.Empty;
            // Linking mode shows only the link hint, because the open and add buttons are hidden
            // in that mode.
            if (_linkToItem.IsVisible)
            {
                return _localization.Get("PRESENTATION_QUICK_SEARCH_FOOTER_LINK_label", submitGesture);
            }

            string footer = _localization.Get("PRESENTATION_QUICK_SEARCH_FOOTER_OPEN_label", submitGesture);
            // The add-to-playlist hint is appended after three spaces, and only while that button
            // is visible, which means standard mode with a playlist available.
            return _addToPlaylist.IsVisible
                ? $"{footer}   {_localization.Get("PRESENTATION_QUICK_SEARCH_FOOTER_ADD_TO_PLAYLIST_label", _proPresenterGroup.AddSelectedCuesToPlaylist.KeyboardGesture?.GestureText ?? string.Empty)}"
                : footer;
        }
    }

    /// <summary>
    /// Each read creates a new command; it can run only while at least one item is selected.
    /// </summary>
    public ICommand AddToPlaylistCommand => new RelayCommand(OnAddToPlaylistCommand, () => SelectedItems.Count > 0);

    public ICommand LinkToItemCommand => new RelayCommand(OnLinkToItemCommand, () => SelectedItem != null);

    public LibrarySearchPageVM(
        ILibrarySearchService service,
        ILocalization localization,
        IProPresenterGroup proPresenterGroup,
        CommonInputActionGroup commonInputActionGroup,
        IDocumentInterest selectedDocument,
        IErrorReporter errorReporter,
        IAsyncExecutor asyncExecutor,
        ProPresenter.UI.ViewModels.IMultiTracksOverlayVM overlayVM,
        IApp app)
        : base(commonInputActionGroup.Submit.BindCommand)
    {
        _service = service;
        _localization = localization;
        _proPresenterGroup = proPresenterGroup;
        _commonInputActionGroup = commonInputActionGroup;
        _selectedDocument = selectedDocument;
        _errorReporter = errorReporter;
        _asyncExecutor = asyncExecutor;

        // Open and link both use the Submit gesture, and `ContextUpdated` makes them visible in
        // different modes, so at most one of them is offered at a time.
        _open = new SearchCommandVM(localization.Get("PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_OPEN_BUTTON_title"), SubmitCommand, OpenItemCommand);
        _addToPlaylist = new SearchCommandVM(localization.Get("PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title"), proPresenterGroup.AddSelectedCuesToPlaylist.BindCommand, AddToPlaylistCommand);
        _linkToItem = new SearchCommandVM(localization.Get("PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_LINK_BUTTON_title"), SubmitCommand, LinkToItemCommand);
        _previewVM = new LibraryPreviewVM(overlayVM, app, localization, _open, _addToPlaylist, _linkToItem);
        // A default view over the service's collection: the sort descriptions set in
        // `RefreshViewSource` apply to this view, not to the collection itself.
        Items = CollectionViewSource.GetDefaultView(_service.Items);

        // The service raises Items after each search and PlaylistAvailable when the active
        // playlist changes; the add-to-playlist button and the footer follow the latter.
        LinkAction(nameof(ILibrarySearchService.Items), Items.Refresh);
        LinkAction(nameof(ILibrarySearchService.PlaylistAvailable), () =>
        {
            ContextUpdated();
            NotifyFooterTextChanged();
        });
        // `RaiseLinkedValues` sends the service's property names to the actions linked above.
        _service.PropertyChanged += RaiseLinkedValues;
        // Sets the initial button visibility from the current context, where a null context counts
        // as standard mode.
        ContextUpdated();
    }

    /// <summary>
    /// Runs the current text again with no previous text, for example after the library changes
    /// outside the page.
    /// </summary>
    public override void RefreshSearch() => OnSearchTextChanged(null, SearchText);

    public bool ValidateResults(IReadOnlyList<DO.Cues.DocumentCue> results)
        => _service.ValidateResults(results);

    protected sealed override void ContextUpdated()
    {
        // A missing context falls back to standard mode.
        SearchContext.SearchMode m = (Context?.Mode) ?? SearchContext.SearchMode.Standard;

        _addToPlaylist.IsVisible = (m == SearchContext.SearchMode.Standard) && _service.PlaylistAvailable;
        _open.IsVisible = (m == SearchContext.SearchMode.Standard);
        _linkToItem.IsVisible = (m == SearchContext.SearchMode.Linking);
    }

    protected override void OnSearchTextChanged(string? previousSearchText, string? searchText)
    {
        // The task is discarded; the service runs the callback only if this is still its newest
        // request, so a superseded search neither re-sorts nor publishes.
        _ = _service.Search(searchText, () =>
        {
            RefreshViewSource();
            PublishExecutedEvent();
        });
    }

    protected override void OnSelectedItemChanged(object? oldItem, object? newItem)
    {
        // Only cues the service still counts as current results get a preview; any other selection
        // also clears the document interest.
        if (SelectedItem is DO.Cues.DocumentCue cue && _service.IsCurrentResult(cue))
        {
            // The old preview is cleared first, so it is not shown while the new document loads.
            _previewVM.SelectedPresentation = null;
            IDocumentAction action = cue.DocumentAction;
            _asyncExecutor.ExecuteAsync(() => PreviewWhenResidentAsync(action.Descriptor.ID, action, cue));
        }
        else
        {
            _selectedDocument.Clear();
            _previewVM.SelectedPresentation = null;
        }
    }

    private async Task PreviewWhenResidentAsync(
        Guid documentId,
        IDocumentAction action,
        DO.Cues.DocumentCue selection)
    {
        // The executor may run after the selection or the results have changed; in that case
        // nothing is loaded.
        if (!ReferenceEquals(SelectedItem, selection) || !_service.IsCurrentResult(selection))
        {
            return;
        }

        try
        {
            // Any exception is reported and the preview stays empty.
            await _selectedDocument.PointAtAsync(documentId);
        }
        catch (Exception exception)
        {
            _errorReporter.Error(exception, "Loading the selected presentation for preview failed.");
            return;
        }

        // Checks again after the await, because the user may have moved on or a new search may
        // have replaced the results.
        if (ReferenceEquals(SelectedItem, selection) && _service.IsCurrentResult(selection))
        {
            _previewVM.SelectedPresentation = action.Presentation;
        }
    }

    protected override void OnItemOpened()
    {
        // The search closes only when the service accepted and opened the cue.
        if (SelectedItem is DO.Cues.DocumentCue cue && _service.Open(cue))
        {
            OnCloseSearch();
        }
    }

    private void OnAddToPlaylistCommand()
    {
        // Copied into an array so that validation and the event count see the same cues.
        DO.Cues.DocumentCue[] cues = [.. SelectedItems.OfType<DO.Cues.DocumentCue>()];
        if (_service.AddToPlaylist(cues))
        {
            PublishImportEvent(cues.Length, QuickSearchStyle.AddToPlaylist);
            OnCloseSearch();
        }
    }

    private void OnLinkToItemCommand()
    {
        // Only the first selected cue is linked; the target comes from the context and may be
        // null.
        if (SelectedItems.OfType<DO.Cues.DocumentCue>().FirstOrDefault() is { } doc && _service.LinkToItem(Context?.Target, doc))
        {
            OnCloseSearch();
            PlaceholderLinkEvent.Publish(PlaceholderLinkType.Presentation, PlaceholderLinkSource.QuickSearch);
        }
    }

    private void RefreshViewSource()
    {
        // While a search is running, no sort is applied, so the service's relevance order is kept;
        // otherwise items are sorted by Name and then by LibraryName.
        Items.SortDescriptions.Clear();
        if (!IsSearching)
        {
            AddSortDescriptions("Name", "LibraryName");
        }
    }

    private void NotifyFooterTextChanged() => OnPropertyChanged(nameof(FooterText));

    private void AddSortDescriptions(params string[] properties)
        => properties.ForEach(p => Items.SortDescriptions.Add(new SortDescription(p, ListSortDirection.Ascending)));
}
