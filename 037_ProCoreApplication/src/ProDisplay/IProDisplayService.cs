
namespace Pro.CoreApplication.ProDisplay;

public interface IProDisplayService
{
    /// <summary>
    /// Fetch the patron's ProDisplay export options. Awaits the core's
    /// /contentSharing/exportOptions call.
    /// </summary>
    Task<IProDisplayServiceResponse> GetExportOptionsAsync(
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Start a one-shot export to the patron's local ProDisplay folder. Fire-
    /// and-forget at the wire level; consumers watch
    /// <see cref="WhenExportProgressChanges"/> for progress updates and await
    /// the <see cref="IProDisplayServiceResponse"/> for the terminal result.
    /// </summary>
    Task<IProDisplayServiceResponse> CreateAsync(
        ProDisplayCreateRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Replace the files at an existing grid-backed destination with the
    /// patron's chosen artwork. Fire-and-forget at the wire level; consumers
    /// watch <see cref="WhenExportProgressChanges"/> for progress updates and
    /// await the <see cref="IProDisplayServiceResponse"/> for the terminal result.
    /// </summary>
    Task<IProDisplayServiceResponse> ReplaceAsync(
        ProDisplayReplaceRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Per-job broadcast of Display export progress. Shell-layer subscriptions
    /// (e.g. an Inspector view-model post-processing callback) filter on the
    /// job id carried in each update.
    /// </summary>
    IObservable<ProDisplayExportProgress> WhenExportProgressChanges();
    /// <summary>
    /// Takes no job id. The core runs only one export per patron at a time, so there is a single
    /// export to cancel.
    /// </summary>
    bool CancelExport();
}

public interface IProDisplayServiceErrorResponse : IProDisplayServiceResponse
{
    /// <summary>
    /// Check for Cancelled before showing error UI, because that code means the user stopped the
    /// export.
    /// </summary>
    ProDisplayErrorCode Code { get; }
    string Description { get; }
}

/// <summary>
/// MediaMissing is the only member and also the zero value.
/// </summary>
public enum PreflightCode
{
    MediaMissing
}

/// <summary>
/// Supported is the zero value, so a default severity means nothing will change.
/// </summary>
public enum PreflightSeverity
{
    Supported,
    WillChange
}

public enum ProDisplayDestinationKind
{
    /// <summary>Export files to a newly created subfolder of the parent folder.</summary>
    NewInFolder,
    /// <summary>Replace the contents of an existing Display grid at this device IP.</summary>
    ReplaceExisting
}

/// <summary>
/// Unknown is the zero value, so an unset code reads as Unknown rather than Cancelled.
/// </summary>
public enum ProDisplayErrorCode
{
    Unknown,
    /// <summary>User requested cancel; no error UI.</summary>
    Cancelled,
    /// <summary>Not signed, or access token missing/expired. Reauthenticate.</summary>
    Unauthenticated,
    /// <summary>Cloud account needed to export to ProDisplay.</summary>
    SubscriptionRequired,
    /// <summary>No storage is set up for the export.</summary>
    StorageNotConfigured,
    /// <summary>The export's storage is set up but unusable.</summary>
    StorageMisconfigured,
    MaximumPresentationCountExceeded,
}
