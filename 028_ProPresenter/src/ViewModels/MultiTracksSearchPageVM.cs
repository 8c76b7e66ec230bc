/*
 * Drives the MultiTracks page of quick search. Each text change clears the results and restarts a
 * half-second timer; when the timer fires, the service is queried and its results are shown
 * through a collection view. A generation counter, bumped on every text change, lets a reply add
 * results only if no newer text change happened after the query was sent. Selecting a result feeds
 * the preview view model, whose two commands either import the song or import it and link it to
 * the context's target. Which command is visible depends on the search context mode, and the page
 * searches again when the service reports an authorization change.
 */
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.Localization;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.MultiTracks;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Pro.Common.Collections;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Preferences;
using ProPresenter.UI.DataTemplateSelectors;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
    public class MultiTracksSearchPageVM : SearchPageVMBase
    {
        private readonly IMultiTracksSearchService _service;
        private readonly MultiTracksPreviewVM _previewVM;
        private readonly SearchCommandVM _open, _linkToItem;
        private readonly DispatcherTimer _searchTimer;
        private readonly ObservableCollection<MultiTracksSearchResult> _searchResults;
        /// <summary>
        /// Incremented on each text change and captured when a query is sent; a mismatch when the
        /// reply arrives marks the reply as stale.
        /// </summary>
        private int _searchGeneration;

        public override QuickSearchType SearchType => QuickSearchType.MultiTracks;
        public override IQuickSearchPreviewVM PreviewVM => _previewVM;
        /// <summary>
        /// Enablement follows the ShowHoW general setting, and settings changes are passed to
        /// RaiseLinkedValues.
        /// </summary>
        public override bool IsEnabled => General.Settings.ShowHoW;
        public override bool CanDrag => false;
        public override bool CanMultiSelect => false;
        public override bool RequiresAuthentication => true;
        public override bool IsAuthenticated => _service.IsAuthorized;
        public override string PlaceholderSearchText => LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder");
        /// <summary>
        /// A new RelayCommand is built on every read, and it can run only while an item is
        /// selected.
        /// </summary>
        public System.Windows.Input.ICommand LinkToItemCommand => new RelayCommand(OnLinkToItemCommand, () => SelectedItem != null);

        public MultiTracksSearchPageVM(IMultiTracksSearchService service)
        {
            // This is a half-second debounce: each text change restarts the interval, so a query
            // goes out only after 0.5 s with no further change.
            _searchTimer = new DispatcherTimer { Interval = TimeSlice.FromSeconds(.5) };
            _searchResults = new ObservableCollection<MultiTracksSearchResult>();
            _service = service;
            _service.RefreshSearchResults += () => RefreshSearch();
            _open = new SearchCommandVM(LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_title"), SubmitCommand, OpenItemCommand);
            _linkToItem = new SearchCommandVM(LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_AND_LINK_title"), SubmitCommand, LinkToItemCommand);

            _previewVM = new MultiTracksPreviewVM(_open, _linkToItem);

            Items = CollectionViewSource.GetDefaultView(_searchResults);

            General.Settings.PropertyChanged += RaiseLinkedValues;

            _searchTimer.Tick += (s, e) => OnExecuteSearch();

            // Called once here so that command visibility matches the default Library mode before
            // any context is set.
            ContextUpdated();
        }

        public override void OnActivated()
        {
            _service.TryLogin();
        }

        /// <summary>
        /// Goes through the same path as a text change with the current text, so the results clear
        /// and the debounce restarts.
        /// </summary>
        public override void RefreshSearch()
        {
            OnSearchTextChanged(null, SearchText);
        }

        protected override void ContextUpdated()
        {
            // A null context counts as Library mode. In any mode other than Library or LinkItem,
            // both commands are hidden.
            var mode = Context?.Mode ?? SearchContext.SearchMode.Library;
            _open.IsVisible = mode == SearchContext.SearchMode.Library;
            _linkToItem.IsVisible = mode == SearchContext.SearchMode.LinkItem;
        }

        protected override void OnSearchTextChanged(string oldSearchText, string searchText)
        {
            // The results clear immediately on each change, so the list stays empty during the
            // debounce delay.
            _searchResults.Clear();
            _searchGeneration++;

            // Stop followed by Start resets the interval, so the wait counts from the latest
            // change.
            _searchTimer.Stop();
            _searchTimer.Start();
        }

        private void OnExecuteSearch()
        {
            // Stopping here makes the timer fire once per burst of changes instead of repeating.
            _searchTimer.Stop();

            // Empty text sends no query; the list was already cleared when the text changed.
            if (string.IsNullOrEmpty(SearchText))
            {
                return;
            }

            // Example: the text becomes "am" at generation 5 and that query is sent; typing "ama"
            // moves the counter to 6 before the reply comes, so the reply for generation 5 is
            // dropped.
            var generation = _searchGeneration;
            _service.Search(SearchText, result =>
            {
                // A null result, or one for a superseded query, adds nothing and publishes no executed event.
                if (result != null && generation == _searchGeneration)
                {
                    _searchResults.AddRange(result.Items);
                    PublishExecutedEvent();
                }
            });
        }

        protected override void OnSelectedItemChanged(object oldItem, object newItem)
        {
            // The cast expects items from this page's own results; a null item clears the preview.
            _previewVM.ActiveSearchResult = (MultiTracksSearchResult)newItem;
        }

        protected override void OnItemOpened()
        {
            // Both import paths close the search right after handing the work to the service.
            _service.Import((MultiTracksSearchResult)SelectedItem);
            OnCloseSearch();
        }

        private void OnLinkToItemCommand()
        {
            // A null context passes a null target; the service then imports without linking.
            _service.ImportAndLinkToItem(Context?.Target, (MultiTracksSearchResult)SelectedItem);
            OnCloseSearch();
        }
    }
}
