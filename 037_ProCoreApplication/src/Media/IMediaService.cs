using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using Pro.CoreApplication.Media.CoreInteraction;

namespace Pro.CoreApplication.Media;

/// <summary>
/// Shared by V1 and V2, so workspace identifiers are passed as nullable Guids.
/// </summary>
public interface IMediaService
{
    IObservable<IMediaServiceResponse> WhenMediaReferenceChanged { get; }
    IObservable<MediaManagementStatus> WhenMediaManagementStatusChanged { get; }

    // media service v1 uses the primary key of a workspace, however, v2 uses the workspace uuid.
    Task<IMediaServiceResponse> ChangeShowDirectoryAsync(Guid? workspaceId, string path);

    // media service v1 uses the primary key of a workspace, however, v2 uses the workspace uuid.
    Task<IMediaServiceResponse> UpdateWorkspacesAsync(IReadOnlyList<(Guid? workspaceId, string workspacePath)> workspacePaths);
}

/// <summary>
/// Error response that may say which container or media reference failed; both can be null.
/// </summary>
public interface IMediaServiceErrorResponse : IMediaServiceResponse
{
    string? ContainerId { get; }
    Guid? MediaReferenceId { get;  }
}
