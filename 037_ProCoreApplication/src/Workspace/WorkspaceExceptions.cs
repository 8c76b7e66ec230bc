using Pro.SerializationInterop.RVProtoData.Service.Workspace.Call;

namespace Pro.CoreApplication.Workspace;

// The workspace errors Core reports by code (see CloudWorkspaceService.ToWorkspaceException), one
// exception each, so callers can catch the one they handle.
public class InsufficientDiskSpaceException : WorkspaceApplicationException
{
    public InsufficientDiskSpaceException(Error error) : base(error) { }
    public InsufficientDiskSpaceException(string? description) : base(description) { }
}
public class WorkspaceRestoredException(Error error) : WorkspaceApplicationException(error);
public class CommittedRepairRequiredException(Error error) : WorkspaceApplicationException(error);
public class SyncPausedException(Error error) : WorkspaceApplicationException(error);
public class SyncBlockedException(Error error) : WorkspaceApplicationException(error);
public class CloudTerminatedException(Error error) : WorkspaceApplicationException(error);
public class MediaProjectionSuspendedException(Error error) : WorkspaceApplicationException(error);
public class WorkspaceOrganizationMismatchException(Error error) : WorkspaceApplicationException(error);
public class WorkspaceAccessDeniedException(Error error) : WorkspaceApplicationException(error);
public class WorkspaceSignedOutException(Error error) : WorkspaceApplicationException(error);
public class AlreadyDownloadedException(Error error) : WorkspaceApplicationException(error);
public class SmartPlaylistsNotRestoredException(Error error) : WorkspaceApplicationException(error);
public class UnmanagedMediaRemainsException(Error error) : WorkspaceApplicationException(error);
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
