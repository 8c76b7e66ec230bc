/*
 * Contract for a content provider session: login and authorization calls, folder, item, thumbnail
 * and URL lookups, and presentation import, each returning a generated result type. Lookups and
 * import take cancellation tokens, and item listing and import can report partial results or
 * progress. CancelOperationAsync takes an operation id, and Subscribe yields observables for login
 * state and item updates.
 */
using ContentProvider;
using Pro.Common.Logging;

namespace Pro.CoreApplication.ContentProvider.CoreInteraction;

public interface ICoreContentProviderService
{
    Task<Login.Types.Result> LoginAsync();
    Task<AuthorizationCode.Types.Result> AuthorizationCodeAsync(AuthorizationCode request);
    Task<Logout.Types.Result> LogoutAsync();
    Task<GetLoginState.Types.Result> GetLoginStateAsync();
    Task<GetFolderTree.Types.Result> GetFolderTreeAsync(GetFolderTree request, CancellationToken cancellationToken = default);
    Task<GetItemList.Types.Result> GetItemListAsync(
        GetItemList request,
        IProgress<GetItemList.Types.Result.Types.Partial>? progress = null,
        CancellationToken cancellationToken = default);
    Task<GetMediaThumbnail.Types.Result> GetMediaThumbnailAsync(
        GetMediaThumbnail request,
        CancellationToken cancellationToken = default);
    Task<ResolveUrl.Types.Result> ResolveUrlAsync(ResolveUrl request, CancellationToken cancellationToken = default);
    Task<ImportPresentation.Types.Result> ImportPresentationAsync(
        ImportPresentation request,
        IProgress<ImportPresentation.Types.Result.Types.Progress>? progress = null,
        CancellationToken cancellationToken = default);
    Task CancelOperationAsync(ulong operationId);
    ICoreContentProviderSubscription Subscribe(ILogger logger);
}

/// <summary>
/// Its five members match the five service calls above that accept a cancellation token.
/// </summary>
public enum StreamedCall
{
    FolderTree,
    ItemList,
    MediaThumbnail,
    ResolveUrl,
    ImportPresentation,
}

public interface ICoreContentProviderSubscription
{
    IObservable<LoginStateNotification> WhenLoginStateChanged { get; }
    IObservable<ItemsUpdated> WhenItemsUpdated { get; }
}
