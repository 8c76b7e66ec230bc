/*
 * Backs a sticker picker with two modes, browsing a catalog of named sections and searching by
 * text. The catalog is built by refreshing each provider group except the search group in turn.
 * Search terms pass through a debouncer into the provider's search group. Both paths store their
 * results in fields and call RebuildSections, which compares them with the last published snapshot
 * and replaces Sections with a new collection only when something changed. A shared request
 * counter keeps IsLoading true while any load or search is running.
 */
using Pro.Common.Animation;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Utility;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Localization.Services;
using ProPresenter.DO.Analytics.Events.Stickers;
using ProPresenter.DO.Cache;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.ProContent.Model.Group;
using ProPresenter.UI.ViewModels.ProContent;
using ProPresenter.UI.ViewModels.Stickers;

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace ProPresenter.ViewModels.Stickers
{
   public partial class StickersWindowVM : ObservableObject, IStickersWindowVM
   {
      private const int MINIMUM_SEARCH_TERM_LENGTH = 2;
      private const double SEARCH_DEBOUNCE_INTERVAL = 300.0;

      private readonly IProContentProvider _provider;
      private readonly IUriCacheService<NullableBitmapSource> _artworkCache;
      private readonly IUriCacheService<IReadOnlyList<IAnimationFrame>> _animationCache;
      private readonly ILocalization _localization;
      private readonly IDebouncer<string> _searchDebouncer;

      /// <summary>
      /// Each load assigns a new array here, so RebuildSections can detect a change by reference
      /// alone.
      /// </summary>
      private IReadOnlyList<(string Name, IReadOnlyList<IStickerVM> Stickers)> _catalog = System.Array.Empty<(string Name, IReadOnlyList<IStickerVM> Stickers)>();
      private IReadOnlyList<IStickerVM> _searchResults = System.Array.Empty<IStickerVM>();
      /// <summary>
      /// Name of the single expanded section, or null when every section is shown stacked.
      /// </summary>
      private string? _openSection;
      private Task _loadTask = Task.CompletedTask;
      /// <summary>
      /// Bumped by each StartLoadingSections so an older load can see that it was superseded.
      /// </summary>
      private int _loadGeneration;
      private int _requestsInFlight;
      /// <summary>
      /// The state last turned into Sections; it starts as default, so the first rebuild never
      /// matches it.
      /// </summary>
      private (IReadOnlyList<(string Name, IReadOnlyList<IStickerVM> Stickers)> Catalog, IReadOnlyList<IStickerVM> SearchResults, string? OpenSection, bool IsSearching) _published;

      public ConnectionState ConnectionState => Convert(_provider.ConnectionState);

      public IAsyncRelayCommand ReloadCommand => _provider.ReloadDataCommand;

      public string ContactSupportUrl => _provider.ContactSupportUrl;

      public string ContactSupportLinkText => _provider.ContactSupportLinkText;

      [ObservableProperty]
      private INotifyEnumerableChanged<IStickerSectionVM> _sections = new NotifyObservableCollection<IStickerSectionVM>();

      [ObservableProperty]
      private string _filterText = string.Empty;

      [ObservableProperty]
      private bool _hasNoMatches;

      [ObservableProperty]
      private bool _isLoading;

      public StickersWindowVM(
         IStickerContentProvider provider,
         IUriCacheService<NullableBitmapSource> artworkCache,
         IUriCacheService<IReadOnlyList<IAnimationFrame>> animationCache,
         ILocalization localization,
         IDebouncerFactory debouncerFactory)
      {
         _provider = provider;
         _artworkCache = artworkCache;
         _animationCache = animationCache;
         _localization = localization;
         // The callback runs SearchAsync for every debounced term, including short ones, so that
         // clearing the filter also clears earlier results.
         _searchDebouncer = debouncerFactory.CreateDispatched<string>(
            term => SearchAsync(term).ExecuteAsync(), SEARCH_DEBOUNCE_INTERVAL);

         _provider.PropertyChanged += ProviderPropertyChanged;
         _provider.DataReloaded += OnProviderDataReloaded;
      }

      [RelayCommand(FlowExceptionsToTaskScheduler = true)]
      private async Task EnsureLoaded()
      {
         // A non-empty catalog means a load already finished; the catalog is emptied again only by
         // OnProviderDataReloaded.
         if (_catalog.Count > 0)
         {
            return;
         }

         BeginRequest();
         try
         {
            if (_provider.Groups.Any())
            {
               await StartLoadingSections();
               return;
            }

            // With no groups yet, provider data is reloaded first. If that raises DataReloaded,
            // OnProviderDataReloaded starts a new load and _loadTask refers to it; otherwise
            // _loadTask is the last load started, which may have already completed.
            await _provider.ReloadDataCommand.ExecuteAsync(null);
            await _loadTask;
         }
         finally
         {
            EndRequest();
         }
      }

      private async Task ReloadSectionsAsync()
      {
         BeginRequest();
         try
         {
            await StartLoadingSections();
         }
         finally
         {
            EndRequest();
         }
      }

      private Task StartLoadingSections()
      {
         // Example: load 1 is still refreshing a group when a reload starts load 2, so
         // _loadGeneration is 2. After its refresh, load 1 compares 1 with 2 and returns without
         // writing _catalog.
         _loadTask = LoadSectionsAsync(++_loadGeneration);
         return _loadTask;
      }

      private async Task LoadSectionsAsync(int generation)
      {
         // The search group is left out because its content depends on the current search term,
         // not on the catalog.
         IProContentGroup[] groups = _provider.Groups.Where(group => group is not IProContentSearchGroup).ToArray();

         foreach (IProContentGroup group in groups)
         {
            await _provider.RefreshAsync(group);
            if (generation != _loadGeneration)
            {
               return;
            }
         }

         // Each collection becomes a section named by its display name, and collections with no
         // assets are dropped.
         _catalog = groups
            .SelectMany(group => group)
            .Select(collection => (
               Name: collection.DisplayName,
               Stickers: (IReadOnlyList<IStickerVM>)collection.Select(asset => CreateSticker(asset, collection.DisplayName)).ToArray()))
            .Where(section => section.Stickers.Count > 0)
            .ToArray();

         RebuildSections();
      }

      private async Task SearchAsync(string term)
      {
         if (!IsSearchable(term))
         {
            // Terms shorter than the minimum, including empty ones, clear the results so that
            // browse mode shows again.
            _searchResults = System.Array.Empty<IStickerVM>();
            RebuildSections();
            return;
         }

         IProContentSearchGroup? searchGroup = _provider.Groups.OfType<IProContentSearchGroup>().FirstOrDefault();
         if (searchGroup is null)
         {
            // Without a search group, nothing changes and the previous results are kept.
            return;
         }

         searchGroup.SearchTerm = term;

         BeginRequest();
         try
         {
            await _provider.RefreshAsync(searchGroup);
         }
         finally
         {
            EndRequest();
         }

         // The search group is shared, so if the filter changed during the refresh this result is
         // stale and is discarded. The newer term's own search publishes instead.
         if (!string.Equals(term, NormalizedFilterText, System.StringComparison.Ordinal))
         {
            return;
         }

         _searchResults = searchGroup
            .SelectMany(collection => collection.Select(asset => CreateSticker(asset, string.Empty)))
            .ToArray();

         RebuildSections();
      }

      private void BeginRequest()
      {
         _requestsInFlight++;
         IsLoading = true;
      }

      private void EndRequest()
      {
         _requestsInFlight--;
         // The counter lets overlapping requests share one flag. With two running, the first
         // EndRequest leaves the count at 1 and IsLoading true.
         IsLoading = _requestsInFlight > 0;
      }

      private IStickerVM CreateSticker(IProContentAsset asset, string collection) =>
         new StickerVM(asset, _artworkCache, _animationCache, collection);

      /// <summary>
      /// Sets the discovery method on the sticker objects themselves, so the same catalog sticker
      /// is re-marked whenever the view changes.
      /// </summary>
      private static void Stamp(IEnumerable<IStickerVM> stickers, StickerDiscoveryMethod discoveryMethod)
      {
         foreach (IStickerVM sticker in stickers)
         {
            sticker.DiscoveryMethod = discoveryMethod;
         }
      }

      private void OnProviderDataReloaded()
      {
         _catalog = System.Array.Empty<(string Name, IReadOnlyList<IStickerVM> Stickers)>();
         // Emptying the catalog makes the next EnsureLoaded load again, and the expanded section
         // is forgotten because it may no longer exist.
         _openSection = null;
         ReloadSectionsAsync().ExecuteAsync();
      }

      partial void OnFilterTextChanged(string value)
      {
         // Changing the filter collapses any expanded section, so clearing the search returns to
         // the stacked view.
         _openSection = null;
         string term = NormalizedFilterText;
         _searchDebouncer.Invoke(term, !IsSearchable(term));
      }

      private string NormalizedFilterText => FilterText.Trim();
      private bool IsSearching => IsSearchable(NormalizedFilterText);
      private static bool IsSearchable(string term) => term.Length >= MINIMUM_SEARCH_TERM_LENGTH;

      private void RebuildSections()
      {
         (IReadOnlyList<(string Name, IReadOnlyList<IStickerVM> Stickers)> Catalog, IReadOnlyList<IStickerVM> SearchResults, string? OpenSection, bool IsSearching) snapshot =
            (_catalog, _searchResults, _openSection, IsSearching);

         // If nothing changed, the rebuild is skipped, because rebuilding creates new section
         // objects and replaces Sections.
         if (ReferenceEquals(_published.Catalog, snapshot.Catalog) &&
             ReferenceEquals(_published.SearchResults, snapshot.SearchResults) &&
             _published.OpenSection == snapshot.OpenSection &&
             _published.IsSearching == snapshot.IsSearching)
         {
            return;
         }

         _published = snapshot;

         NotifyObservableCollection<IStickerSectionVM> sections = new();
         foreach (IStickerSectionVM section in snapshot.IsSearching ? BuildSearchResults() : BuildBrowseSections())
         {
            sections.Add(section);
         }

         // The collection is replaced as a whole rather than edited, so bindings see one change
         // instead of many adds.
         Sections = sections;
      }

      private IReadOnlyList<IStickerSectionVM> BuildBrowseSections()
      {
         HasNoMatches = false;

         // While a section is expanded, only that section is listed and each listed section is
         // marked as open.
         IReadOnlyList<(string Name, IReadOnlyList<IStickerVM> Stickers)> catalog = _openSection is null
            ? _catalog
            : _catalog.Where(section => string.Equals(section.Name, _openSection, System.StringComparison.Ordinal)).ToArray();

         // Stickers are marked as found through stacked groups in the overview, or through a
         // collection when one section is expanded.
         Stamp(catalog.SelectMany(section => section.Stickers), _openSection is null ? StickerDiscoveryMethod.StackedGroups : StickerDiscoveryMethod.Collection);

         return catalog.Select(section => new StickerSectionVM(
            section.Name,
            section.Stickers,
            GetStickerCountDescription(section.Stickers.Count),
            _openSection is not null,
            new RelayCommand(() => ToggleSection(section.Name)))).ToArray();
      }

      private IReadOnlyList<IStickerSectionVM> BuildSearchResults()
      {
         // Duplicates are removed by display name, ignoring case in the current culture. For
         // example, "Heart" and "heart" keep only the one that appears first.
         IStickerVM[] stickers = _searchResults
            .GroupBy(sticker => sticker.DisplayName, System.StringComparer.CurrentCultureIgnoreCase)
            .Select(group => group.First())
            .ToArray();

         HasNoMatches = stickers.Length == 0;

         Stamp(stickers, StickerDiscoveryMethod.Search);

         // With no matches, no section is returned and HasNoMatches lets the view show an empty
         // state instead.
         return HasNoMatches
            ? System.Array.Empty<IStickerSectionVM>()
            : new[]
            {
               new StickerSectionVM(
                  _localization.Get("STICKERS_WINDOW_RESULTS_SECTION_title"),
                  stickers,
                  GetStickerCountDescription(stickers.Length),
                  true)
            };
      }

      private string GetStickerCountDescription(int count)
      {
         // Only a count of exactly 1 uses the singular key, so 0 uses the plural.
         string key = count == 1
            ? "STICKERS_COLLECTION_COUNT_SINGULAR_label"
            : "STICKERS_COLLECTION_COUNT_PLURAL_label";

         return _localization.Get(key, count);
      }

      private void ToggleSection(string sectionName)
      {
         // Selecting the section that is already open closes it, and selecting any other section
         // opens it instead.
         _openSection = string.Equals(_openSection, sectionName, System.StringComparison.Ordinal) ? null : sectionName;
         RebuildSections();
      }

      private void ProviderPropertyChanged(object? sender, PropertyChangedEventArgs e)
      {
         // Only the connection state is forwarded, because this model's ConnectionState is derived
         // from the provider's.
         if (e.PropertyName == nameof(IProContentProvider.ConnectionState))
         {
            OnPropertyChanged(nameof(ConnectionState));
         }
      }

      /// <summary>
      /// Any provider state other than Connected or Busy is shown as Unreachable.
      /// </summary>
      private static ConnectionState Convert(ProContentConnectionState state) => state switch
      {
         ProContentConnectionState.Connected => ConnectionState.Connected,
         ProContentConnectionState.Busy => ConnectionState.Busy,
         _ => ConnectionState.Unreachable
      };
   }
}
