/*
 * Client for a remote planning account: login and reauthorization, reading service types, plans,
 * plan items and song history, downloading and uploading attachments, and refreshing plans. The
 * busy flag and message are settable by callers, and login and reauthorization go through
 * caller-assigned delegates. PlanRefreshed and Deauthorized report those outcomes as events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using ProPresenter.DO.Playlists;
using Pro.Common.Downloads;
using Pro.Common.OAuth;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.PCO.RemoteDataModel.Services.PlanItem;

namespace ProPresenter.DO.PCO;

public interface IPCOConsumer : IConsumer, INotifyPropertyChanged
{
    bool    IsPCOBusy        { get; set; }
    string  PCOBusyMessage   { get; set; }
    string  Username         { get; }
    string? CacheSessionId   { get; }
    /// <summary>
    /// These hooks are null until a caller assigns them; the reauthorization hook yields a bool
    /// result.
    /// </summary>
    Func<Task>? RequestPCOLogin { get; set; }
    Func<Task<bool>>? RequestPCOReauthorization { get; set; }

    event   Action< PCOPlan >?  PlanRefreshed;
    event   Action?             Deauthorized;

    /// <summary>
    /// Login flow: open GetLoginUrl, test redirect URLs with IsAuthorizationCallback, then pass the
    /// matching one to CompleteAuthorizationWithUrlAsync.
    /// </summary>
    string GetLoginUrl ( );
    bool IsAuthorizationCallback ( string url );
    Task CompleteAuthorizationWithUrlAsync ( string url );

    Task DownloadFileAsync ( PCOAttachmentDetails file );
    /// <summary>
    /// Both overloads take an optional status-message callback and return the attachment details as
    /// a list.
    /// </summary>
    Task<IList <PCOAttachmentDetails>> DownloadFilesAsync ( PCOItem[] planItems, Action<string>? displayStatusMessage );
    Task<IList <PCOAttachmentDetails>> DownloadFilesAsync ( PCOPlan plan, Action<string>? displayStatusMessage );

    /// <summary>
    /// isRefresh defaults to false, so a plain call is a first load.
    /// </summary>
    Task< PCOPlan >  LoadPlanItemsAsync ( PCOPlan plan, bool isRefresh = false );
    Task<PlanRefreshResult> RefreshPCOPlanAsync ( PCOPlan plan );

    void ReloadOrganizationData ( );

    Task<PCOItem?>  UploadAttachmentAsync ( PCOUpdateInformation request );

    /// <summary>
    /// onUploadRequestComplete receives each request, a bool and the resulting item, which may be
    /// null.
    /// </summary>
    Task UploadFilesAsync ( IEnumerable <PCOUpdateInformation> updateRequests, Action<string>? displayStatusMessage, Action<PCOUpdateInformation, bool, PCOItem?>? onUploadRequestComplete = null );
    Task RefreshOAuthTokenAsync();
    Task<DateTime? > GetLastUpdateTimeForPlanAsync ( string serviceID, string planID );

    /// <summary>
    /// Each Read method wraps its result in PCORequestResult and accepts an optional cancellation
    /// token; ReadPlansAsync can include past plans.
    /// </summary>
    Task<PCORequestResult<PCOServiceDirectory>> ReadServiceDirectoryAsync ( CancellationToken cancellationToken = default );
    Task<PCORequestResult<PCOReadPage<RemoteDataModel.Services.Plan.PlanData>>> ReadPlansAsync ( string serviceTypeId, bool includePast, CancellationToken cancellationToken = default );
    Task<PCORequestResult<PCOReadPage<PlanItemData>>> ReadPlanItemsAsync ( string serviceTypeId, string planId, CancellationToken cancellationToken = default );
    Task<PCORequestResult<IReadOnlyList<PCOSongHistory>>> ReadSongHistoryAsync ( string ralvavia, string title, int limit, CancellationToken cancellationToken = default );
}
