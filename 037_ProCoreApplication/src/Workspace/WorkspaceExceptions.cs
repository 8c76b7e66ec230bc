using Pro.SerializationInterop.RVProtoData.Service.Workspace.Call;

namespace Pro.CoreApplication.Workspace;

// The workspace errors Core reports by code (see CloudWorkspaceService.ToWorkspaceException), one
// exception each, so callers can catch the one they handle.
public class InsufficientDiskSpaceException : WorkspaceApplicationException
{
    public InsufficientDiskSpaceException(Error error) : base(error) { }
    public InsufficientDiskSpaceException(string? description) : base(description) { }

    /// <summary>The bytes missing on the disk, as Core reported them; 0 when it gave none.</summary>
    public ulong ShortfallBytes => Error?.ShortfallBytes ?? 0;
}
public class WorkspaceRestoredException(Error error) : WorkspaceApplicationException(error);
public class CommittedRepairRequiredException(Error error) : WorkspaceApplicationException(error);
public class SyncPausedException(Error error) : WorkspaceApplicationException(error);
public class SyncBlockedException(Error error) : WorkspaceApplicationException(error);
public class CloudTerminatedException(Error error) : WorkspaceApplicationException(error);
public class MediaProjectionSuspendedException(Error error) : WorkspaceApplicationException(error);
public class WorkspaceOrganizationMismatchException(Error error) : WorkspaceApplicationException(error)
{
    /// <summary>The organization that owns the workspace; null when Core did not name it.</summary>
    public string? OwnerOrganizationName => Error.HasOwnerOrganizationName ? Error.OwnerOrganizationName : null;
}
public class WorkspaceAccessDeniedException(Error error) : WorkspaceApplicationException(error);
public class WorkspaceSignedOutException(Error error) : WorkspaceApplicationException(error);
public class AlreadyDownloadedException(Error error) : WorkspaceApplicationException(error)
{
    /// <summary>The local id the downloaded copy is registered under; null when Core gave none or it is no GUID.</summary>
    public Guid? RegisteredLocalId => Error.HasRegisteredLocalId && Guid.TryParse(Error.RegisteredLocalId, out Guid id) ? id : null;
}
public class SmartPlaylistsNotRestoredException(Error error) : WorkspaceApplicationException(error);
public class UnmanagedMediaRemainsException(Error error) : WorkspaceApplicationException(error)
{
    /// <summary>The bytes missing to copy the media in; null when the shortfall is not known.</summary>
    public ulong? ShortfallBytes => Error.HasShortfallBytes ? Error.ShortfallBytes : null;

    /// <summary>Whether a lack of disk space kept the media outside the workspace.</summary>
    public bool InsufficientSpace => Error.InsufficientSpace;

    /// <summary>The media files still outside the workspace.</summary>
    public IReadOnlyList<string> Paths => Error.Paths;
}
public class LegacySourceUnreadableException(Error error) : WorkspaceApplicationException(error);
public class UnsupportedThemeContentException(Error error) : WorkspaceApplicationException(error);
public class MediaSourcePermissionDeniedException(Error error) : WorkspaceApplicationException(error);
public class MediaOverwriteFailedException(Error error) : WorkspaceApplicationException(error);
public class MediaOverwrittenNotImportedException(Error error) : WorkspaceApplicationException(error);
public class PresentationOverwriteFailedException(Error error) : WorkspaceApplicationException(error);

/// <summary>
/// A legacy workspace import that failed, with what Core reported of it.
/// </summary>
public class LegacyWorkspaceImportException(LegacyWorkspaceImportFailure failure) : WorkspaceApplicationException(failure.Description)
{
    public LegacyWorkspaceImportFailure Failure { get; } = failure;
}
