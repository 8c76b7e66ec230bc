/*
 * Keeps an observable, UI-bound list of content groups in step with a remote catalog. Root groups
 * come from the consumer and are merged into _groups, with a single search group pinned first.
 * Individual groups are fetched through two bounded caches, converted from consumer models into UI
 * models, and refreshed in place. Connection state is derived from request results and internet
 * availability. Every change to groups or ConnectionState goes through the UI dispatcher. A newer
 * refresh of the same group cancels the older one.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Background;
using Pro.Common.Cache.AsyncCache;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Internet;
using Pro.Common.HTTP;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Model;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.ProContent.Model.Format;
using ProPresenter.DO.ProContent.Model.Group;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.Settings;
using Pro.Common.HTTP.Results;
using ProPresenter.DO.ProContent.Downloads;
using ProContentCollection = ProPresenter.DO.ProContent.Model.Collection.ProContentCollection;

namespace ProPresenter.DO.ProContent
{
    public partial class ProContentProvider : ObservableObject, IProContentProvider
    {
        /// <summary>
        /// Each path is appended to the consumer's ProContentApiBaseUrl by plain string
        /// concatenation, which is why it starts with a slash.
        /// </summary>
        private const string API_THEMES_PATH = "/themes";
        private const string API_BROWSE_MORE_DEFAULT_PATH = "/search";
        private const string API_SIGN_UP_PATH = "/signup";
        private const string API_MANAGE_USER_ACCOUNT_PATH = "/manage_account";
        private const string API_HOME_PAGE_PATH = "/homepage";
        private const string SUPPORT_URL = "https://support.vendor.example";
        private const string SUPPORT_HYPERLINK_TEXT = "support.vendor.example";
        /// <summary>
        /// The search cache is the smaller of the two; both caches use the same time-to-live.
        /// </summary>
        private const int GROUP_CACHE_CAPACITY = 50;
        private const int GROUP_SEARCH_CACHE_CAPACITY = 10;

        private readonly IProContentConsumer _consumer;
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IUiDispatcher _uiDispatcher;
        private readonly IProContentUserInteractionBehavior _userInteractionBehavior;
        private readonly ProContentAssetTypeFilter _assetTypes;
        /// <summary>
        /// Keyed by group id. It is filled by on-demand downloads and also by every root reload
        /// through AddOrUpdate in UpdateRootGroups.
        /// </summary>
        private readonly IAsyncCache<string, Consumer.Model.Content.Group> _groupCache;
        /// <summary>
        /// Keyed by the search term rather than by a group id.
        /// </summary>
        private readonly IAsyncCache<string, Consumer.Model.Content.Group> _searchGroupCache;
        /// <summary>
        /// The one search group instance. It is kept in _groups across reloads and recognised there
        /// by reference.
        /// </summary>
        private readonly ProContentSearchGroup _proContentSearchGroup = new();
        private readonly ProContentGroupCollection _groups = new();
        /// <summary>
        /// Holds at most one pending refresh source per group. Storing a new source for a group
        /// cancels the one it replaces.
        /// </summary>
        private readonly ConcurrentDictionary<IInternalProContentGroup, CancellationTokenSource> _refreshCancellationTokens = new();

        public ProContentProvider(IProContentConsumer consumer, IInternetAccessCheck internetAccessCheck,
            IHyperlinkService hyperlinkService, ICacheFactory cacheFactory, IApp app, IProContentDownloadProcessFactory processFactory,
            IUiDispatcher uiDispatcher, IProContentUserInteractionBehavior userInteractionBehavior,
            ProContentAssetTypeFilter assetTypes = ProContentAssetTypeFilter.Default)
        {
            _assetTypes = assetTypes;
            // Relays the consumer's property changes so that IsAuthorized notifications are raised
            // by this provider too.
            consumer.PropertyChanged += LinkedNotifyPropertyChanged;
            _consumer = consumer;
            _hyperlinkService = hyperlinkService;
            _uiDispatcher = uiDispatcher;
            _userInteractionBehavior = userInteractionBehavior;
            // The time-to-live in minutes is the app policy clamped to at least 1, so a policy of
            // 0 gives a 1-minute lifetime and 30 stays 30.
            _groupCache = cacheFactory.CreateAsyncCache<string, Consumer.Model.Content.Group>(GROUP_CACHE_CAPACITY, TimeSpan.FromMinutes(Math.Max(app.ProContentCachingPolicyGroupTimeToLive, (ushort)1)));
            _searchGroupCache = cacheFactory.CreateAsyncCache<string, Consumer.Model.Content.Group>(GROUP_SEARCH_CACHE_CAPACITY, TimeSpan.FromMinutes(Math.Max(app.ProContentCachingPolicyGroupTimeToLive, (ushort)1)));
            // Every change in availability goes to InternetAccessStateChanged, which can start a
            // reload.
            internetAccessCheck.WhenIsAvailableChanged.Subscribe(InternetAccessStateChanged);
        }

        public bool IsAuthorized => _consumer.IsAuthorized;
        public string ContactSupportLinkText => SUPPORT_HYPERLINK_TEXT;
        /// <summary>
        /// Built on every read; the Uri constructor throws if the concatenated string is not a
        /// valid URI.
        /// </summary>
        public Uri DefaultBrowseMoreUri => new(_consumer.ProContentApiBaseUrl + API_BROWSE_MORE_DEFAULT_PATH);
        public INotifyEnumerableChanged<IProContentGroup> Groups => _groups;
        public string BrowseHomepageCommandText => _consumer.ProContentHomePageText;
        public string ContactSupportUrl => SUPPORT_URL;

        private void LinkedNotifyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only IsAuthorized is forwarded; other consumer property changes are not re-raised
            // here.
            if (e.PropertyName == nameof(IsAuthorized)) OnPropertyChanged(nameof(IsAuthorized));
        }

        #region Commands from UI

        /// <summary>
        /// With FlowExceptionsToTaskScheduler, the generated command reports a failed login task to
        /// the task scheduler instead of rethrowing it to the caller.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true)]
        private Task LoginLogout() => _userInteractionBehavior.LoginLogoutAsync();

        public event Action DataReloaded;

        /// <summary>
        /// Error and redirect results mark a connection error. A success carrying data sets
        /// Connected, merges the groups and raises DataReloaded in one UI dispatch, so subscribers
        /// see the updated list. Any other result, or a success with null data, changes nothing.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true)]
        private async Task ReloadData(CancellationToken token)
        {
            var requestResult = await _consumer.GetRootGroupsAsync(_assetTypes, token).ConfigureAwait(false);

            switch (requestResult)
            {
                case ErrorResult:
                case RedirectResult:
                    await PublishAsync(SetConnectionError).ConfigureAwait(false);
                    break;

                case SuccessResult<Consumer.Model.Content.Groups> { Data: var newGroups }:
                    if (newGroups is not null)
                    {
                        await PublishAsync(() =>
                        {
                            ConnectionState = ProContentConnectionState.Connected;
                            UpdateRootGroups(newGroups.Items);
                            DataReloaded?.Invoke();
                        }).ConfigureAwait(false);
                    }
                    break;
            }
        }

        /// <summary>
        /// CanBrowseMore rejects null and relative URIs; the homepage fallback handles a null
        /// argument that reaches the method anyway.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanBrowseMore))]
        private void BrowseMore(Uri contentUri) => _hyperlinkService.Open(contentUri ?? new Uri(_consumer.ProContentApiBaseUrl + API_HOME_PAGE_PATH));

        private static bool CanBrowseMore(Uri contentUri) => contentUri?.IsAbsoluteUri ?? false;

        [RelayCommand]
        private void BrowseThemes() => _hyperlinkService.Open(new Uri(_consumer.ProContentApiBaseUrl + API_THEMES_PATH));

        [RelayCommand]
        private void BrowseHomepage() => _hyperlinkService.Open(new Uri(_consumer.ProContentApiBaseUrl + API_HOME_PAGE_PATH));

        [RelayCommand]
        private void BrowseSignUp() => _hyperlinkService.Open(new Uri(_consumer.ProContentApiBaseUrl + API_SIGN_UP_PATH));

        [RelayCommand]
        private void BrowseManageUserAccount() => _hyperlinkService.Open(new Uri(_consumer.ProContentApiBaseUrl + API_MANAGE_USER_ACCOUNT_PATH));

        #endregion Commands from UI

        #region Public API for use by plugin UI

        /// <summary>
        /// Only navigable assets resolve. A root group whose id equals the asset id is refreshed in
        /// place and returned as the same instance. Otherwise a new, detached group is loaded
        /// through the cache. The result is null when the asset is not navigable or the load yields
        /// nothing.
        /// </summary>
        public async Task<IProContentGroup> NavigateAsync(IProContentAsset asset)
        {
            if (asset is { IsNavigable: true })
            {
                var matchingRootGroup = Groups.FirstOrDefault(group => group.Id == asset.Id);

                if (matchingRootGroup is not null)
                {
                    await RefreshAsync(matchingRootGroup);
                    return matchingRootGroup;
                }

                return await LoadGroupAsync(asset.Id);
            }

            return null;
        }

        /// <summary>
        /// Groups that do not implement IInternalProContentGroup are ignored. For example, if a
        /// refresh of the search group starts and a second refresh of it begins before the first
        /// finishes, the second cancels the first. The first then skips its UI update and leaves
        /// SearchInProgress set for the second to clear.
        /// </summary>
        public async Task RefreshAsync(IProContentGroup group)
        {
            if (group is IInternalProContentGroup internalGroup)
            {
                var cancellationSource = new CancellationTokenSource();
                // When an entry already exists, the previous source is cancelled and replaced by
                // this one.
                _refreshCancellationTokens.AddOrUpdate(internalGroup, cancellationSource,
                    (group2, previousCancellationSource) =>
                    {
                        previousCancellationSource.Cancel();
                        return cancellationSource;
                    });

                try
                {
                    if (group is IInternalProContentSearchGroup internalSearchGroup)
                    {
                        internalSearchGroup.SearchInProgress = true;

                        try
                        {
                            await RefreshSearchGroupAsync(internalSearchGroup, cancellationSource.Token).ConfigureAwait(false);
                        }
                        finally
                        {
                            // Only a refresh that was not superseded clears the flag, so the newer
                            // refresh keeps the search shown as in progress.
                            if (!cancellationSource.IsCancellationRequested)
                            {
                                internalSearchGroup.SearchInProgress = false;
                            }
                        }
                    }
                    else
                    {
                        await RefreshStandardGroupAsync(internalGroup, cancellationSource.Token).ConfigureAwait(false);
                    }

                    // Removes the entry only if it still holds this source, so a newer refresh's
                    // entry is not dropped. A cancelled refresh never gets here, and its entry
                    // already belongs to the newer one.
                    _refreshCancellationTokens.TryRemove(new(internalGroup, cancellationSource));
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        private async Task RefreshSearchGroupAsync(IInternalProContentSearchGroup internalSearchGroup, CancellationToken cancellationToken)
        {
            // A null result, whether from error, cancellation or an unrecognised result, leaves
            // the group as it was.
            if (await GetSearchGroupAsync(internalSearchGroup.SearchTerm, cancellationToken).ConfigureAwait(false) is not { } newGroupInfo)
            {
                return;
            }

            // Search results drop collections with no assets; standard groups keep them.
            await ReplaceCollectionsAsync(internalSearchGroup, newGroupInfo.Collections.Where(collection => collection.Assets.Any()), () =>
            {
                internalSearchGroup.DisplayName = newGroupInfo.DisplayName;
            }, cancellationToken).ConfigureAwait(false);
        }

        private async Task RefreshStandardGroupAsync(IInternalProContentGroup internalGroup, CancellationToken cancellationToken)
        {
            if (await GetConsumerGroupAsync(internalGroup.Id, cancellationToken).ConfigureAwait(false) is not { } newGroupInfo)
            {
                return;
            }

            await ReplaceCollectionsAsync(internalGroup, newGroupInfo.Collections, () =>
            {
                internalGroup.Icon = newGroupInfo.Icon;
                internalGroup.DisplayName = newGroupInfo.DisplayName;
            }, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Conversion runs off the UI thread before dispatch. Cancellation is checked before
        /// dispatching and again inside the callback, because it can happen while the callback
        /// waits for the UI thread. The header, the clear and the refill then happen in a single
        /// dispatch.
        /// </summary>
        private async Task ReplaceCollectionsAsync(IInternalProContentGroup group, IEnumerable<Consumer.Model.Content.Collection> newCollections, Action applyHeader, CancellationToken cancellationToken)
        {
            var collections = newCollections.Select(Convert).ToArray();
            cancellationToken.ThrowIfCancellationRequested();

            await PublishAsync(() =>
            {
                if (cancellationToken.IsCancellationRequested) return;

                applyHeader();
                group.Clear();

                foreach (var collection in collections)
                {
                    group.Add(collection);
                }
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// The single path for running UI-bound mutations on the dispatcher.
        /// </summary>
        private Task PublishAsync(Action publish)
        {
            return _uiDispatcher.InvokeAsync(() =>
            {
                publish();
            });
        }

        #endregion Public API for use by plugin UI

        #region Internals

        /// <summary>
        /// Runs without a cancellation token, and the converted group is not added to _groups.
        /// </summary>
        private async Task<IProContentGroup> LoadGroupAsync(string id)
        {
            return await GetConsumerGroupAsync(id) is { } group ? Convert(group) : null;
        }

        private async Task<Consumer.Model.Content.Group> GetConsumerGroupAsync(string id, CancellationToken cancellationToken = default)
        {
            // The factory captures the caller's token, and the download only starts when the cache
            // invokes the factory for this key.
            return await _groupCache.GetOrAddAsync(id, key => FinishGroupDownloadAsync(_consumer.GetGroupAsync(key, _assetTypes, cancellationToken))).ConfigureAwait(false);
        }

        private async Task<Consumer.Model.Content.Group> GetSearchGroupAsync(string searchTerm, CancellationToken cancellationToken = default)
        {
            return await _searchGroupCache.GetOrAddAsync(searchTerm, key => FinishGroupDownloadAsync(_consumer.GetSearchResultAsync(key, _assetTypes, cancellationToken))).ConfigureAwait(false);
        }

        /// <summary>
        /// A cancelled result gives null without touching the state. Error and redirect results
        /// mark a connection error and give null. A success sets Connected and returns its Data,
        /// which may itself be null. Any other result gives null.
        /// </summary>
        private async Task<Consumer.Model.Content.Group> FinishGroupDownloadAsync(Task<IRequestResult> requestTask)
        {
            switch (await requestTask.ConfigureAwait(false))
            {
                case CancelledResult:
                    return null;

                case ErrorResult:
                case RedirectResult:
                    await PublishAsync(SetConnectionError).ConfigureAwait(false);
                    break;

                case SuccessResult<Consumer.Model.Content.Group> { Data: var newGroup }:
                    await PublishAsync(() => ConnectionState = ProContentConnectionState.Connected).ConfigureAwait(false);
                    return newGroup;
            }

            return null;
        }

        /// <summary>
        /// Runs synchronously on the UI thread. Regained access sets Connected and then reloads,
        /// and lost access sets InternetUnavailable without a reload.
        /// </summary>
        private void InternetAccessStateChanged(bool state)
        {
            _uiDispatcher.Invoke(() =>
            {
                if (state)
                {
                    ConnectionState = ProContentConnectionState.Connected;
                    ReloadDataCommand.Execute(null);
                }
                else
                {
                    ConnectionState = ProContentConnectionState.InternetUnavailable;
                }
            });
        }

        /// <summary>
        /// InternetUnavailable takes precedence, so a request that fails while offline does not
        /// overwrite the offline state with Error.
        /// </summary>
        private void SetConnectionError()
        {
            if (ConnectionState is not ProContentConnectionState.InternetUnavailable)
            {
                ConnectionState = ProContentConnectionState.Error;
            }
        }

        [ObservableProperty]
        private ProContentConnectionState _connectionState;

        /// <summary>
        /// Any non-Connected state schedules a clear of every group, including the search group.
        /// The clear checks the state again when it runs, so if Connected was restored in the
        /// meantime the groups survive. UpdateRootGroups puts the search group back later.
        /// </summary>
        partial void OnConnectionStateChanged(ProContentConnectionState value)
        {
            if (value is not ProContentConnectionState.Connected)
            {
                PublishAsync(() =>
                {
                    if (ConnectionState is not ProContentConnectionState.Connected)
                    {
                        _groups.Clear();
                    }
                }).ExecuteAsync();
            }
        }

        /// <summary>
        /// Builds a fresh group instance and converts each received collection into it.
        /// </summary>
        private static IProContentGroup Convert(Consumer.Model.Content.Group receivedGroup)
        {
            var group = new Model.Group.ProContentGroup(receivedGroup.DisplayName, receivedGroup.Icon, receivedGroup.Id);

            foreach (var receivedCollection in receivedGroup.Collections)
            {
                group.Add(Convert(receivedCollection));
            }

            return group;
        }

        /// <summary>
        /// Only downloadable collections carry formats. Assets whose type Convert does not
        /// recognise come back null and are skipped.
        /// </summary>
        private static IProContentCollection Convert(Consumer.Model.Content.Collection receivedCollection)
        {
            ProContentCollection collection = receivedCollection.IsDownloadable
                ? new ProContentDownloadableCollection(receivedCollection.Id,
                    receivedCollection.DisplayName,
                    receivedCollection.Description,
                    receivedCollection.Formats.Select(Convert).ToArray(),
                    receivedCollection.ExternalUrl,
                    Convert(receivedCollection.LayoutType))
                : new ProContentCollection(receivedCollection.Id,
                    receivedCollection.DisplayName,
                    receivedCollection.Description,
                    receivedCollection.ExternalUrl,
                    Convert(receivedCollection.LayoutType));

            foreach (var receivedAsset in receivedCollection.Assets)
            {
                if (Convert(receivedAsset) is { } asset)
                {
                    collection.Add(asset);
                }
            }

            return collection;
        }

        private static IProContentFormat Convert(Consumer.Model.Content.Format format)
        {
            return new Model.Format.ProContentFormat(format.Id, format.Name, format.Width,
                format.Height, format.Framerate, format.Interlaced, format.FileType, format.RelativePath);
        }

        /// <summary>
        /// Any layout other than CarouselLarge or Grid maps to CarouselSmall.
        /// </summary>
        private static ProContentCollectionLayoutType Convert(Consumer.Model.Content.CollectionLayoutType layoutType) => layoutType switch
        {
            Consumer.Model.Content.CollectionLayoutType.CarouselLarge => ProContentCollectionLayoutType.CarouselLarge,
            Consumer.Model.Content.CollectionLayoutType.Grid => ProContentCollectionLayoutType.Grid,
            _ => ProContentCollectionLayoutType.CarouselSmall,
        };

        /// <summary>
        /// Videos, images and stickers become file assets, and packs become pack assets with their
        /// loop, image and countdown counts. Any other asset type yields null.
        /// </summary>
        private static IProContentAsset Convert(Consumer.Model.Content.Asset asset)
        {
            return asset switch
            {
                Consumer.Model.Content.Video video => new ProContentFileAsset(video.Id,
                    video.DisplayName, video.ThumbnailUrl, video.PreviewUrl, video.IsNavigatable, video.SubscriptionType.ToModelSubscriptionType(),
                    video.Formats.Select(Convert).ToArray()),

                Consumer.Model.Content.Image image => new ProContentFileAsset(image.Id,
                    image.DisplayName, image.ThumbnailUrl, image.PreviewUrl, image.IsNavigatable, image.SubscriptionType.ToModelSubscriptionType(),
                    image.Formats.Select(Convert).ToArray()),

                Consumer.Model.Content.Sticker sticker => new ProContentFileAsset(sticker.Id,
                    sticker.DisplayName, sticker.ThumbnailUrl, sticker.PreviewUrl, sticker.IsNavigatable, sticker.SubscriptionType.ToModelSubscriptionType(),
                    sticker.Formats.Select(Convert).ToArray()),

                Consumer.Model.Content.Pack pack => new ProContentPackAsset(pack.Id,
                    pack.DisplayName, pack.ThumbnailUrl, pack.PreviewUrl, pack.IsNavigatable, pack.SubscriptionType.ToModelSubscriptionType(),
                    pack.Formats.Select(Convert).ToArray(), pack.LoopCount, pack.ImageCount, pack.CountdownCount),

                _ => null,
            };
        }

        /// <summary>
        /// Merges rather than replaces, so existing group instances stay bound in the UI. For
        /// example, with [Search, A, B, C] and new groups [C, D, A]: B is removed, giving [Search,
        /// A, C]. C moves from 2 to 1, giving [Search, C, A]. D is inserted at 2, giving [Search,
        /// C, D, A]. A moves from 3 to 3.
        /// </summary>
        private void UpdateRootGroups(ICollection<Consumer.Model.Content.Group> newGroups)
        {
            var groupsToRemove = new List<IProContentGroup>();

            foreach (var oldGroup in _groups)
            {
                // The search group is excluded by reference so that a reload never removes it.
                if (!ReferenceEquals(oldGroup, _proContentSearchGroup) && !newGroups.Any(newGroup => oldGroup.Id == newGroup.Id))
                {
                    groupsToRemove.Add(oldGroup);
                }
            }

            foreach (var groupToRemove in groupsToRemove)
            {
                _groups.Remove(groupToRemove);
            }

            // Only a full clear removes the search group, so whenever it is missing here the list
            // is empty and Add puts it first.
            if (!_groups.Contains(_proContentSearchGroup))
            {
                _groups.Add(_proContentSearchGroup);
            }

            var insertionIndex = 1; // Search group is always at 0

            foreach (var newGroup in newGroups)
            {
                // Stores the root group data under its id, so later cache lookups for that id can
                // find it.
                _groupCache.AddOrUpdate(newGroup.Id, newGroup);

                // Groups that are not IInternalProContentGroup cast to null and never match. When
                // nothing matches, FirstOrDefault yields (null, 0).
                var (oldGroup, groupIndex) = _groups.Select((group, index) => (group: group as IInternalProContentGroup, index)).FirstOrDefault(oldGroupAndIndex => oldGroupAndIndex.group?.Id == newGroup.Id);

                if (oldGroup is null)
                {
                    _groups.Insert(insertionIndex, Convert(newGroup));
                }
                else
                {
                    _groups.Move(groupIndex, insertionIndex);
                    UpdateGroup(oldGroup, newGroup);
                }

                ++insertionIndex;
            }
        }

        /// <summary>
        /// Rewrites the header and rebuilds the collections on the existing instance; a null input
        /// is ignored.
        /// </summary>
        private static void UpdateGroup(IInternalProContentGroup input, Consumer.Model.Content.Group newInfo)
        {
            if (input is { } group)
            {
                group.Icon = newInfo.Icon;
                group.DisplayName = newInfo.DisplayName;
                group.Clear();

                foreach (var newCollection in newInfo.Collections)
                {
                    group.Add(Convert(newCollection));
                }
            }
        }
        #endregion Internals
    }
}
