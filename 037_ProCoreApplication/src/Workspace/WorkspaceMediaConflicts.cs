using System;
using System.Collections.Generic;

namespace Pro.CoreApplication.Workspace;

/// <summary>
/// Describes a media-name conflict with a cached unmanaged asset.
/// </summary>
/// <param name="SourcePath">The original source path from the incoming media.</param>
/// <param name="AssetId">The cached unmanaged asset identifier.</param>
/// <param name="FileName">The conflicting filename.</param>
/// <param name="AssetChecksum">The cached asset checksum.</param>
public sealed record MediaNameConflict(
    string SourcePath,
    Guid AssetId,
    string FileName,
    string AssetChecksum);

/// <summary>
/// Describes media-name conflicts emitted for a synchronized workspace.
/// </summary>
/// <param name="WorkspaceId">The affected workspace identifier.</param>
/// <param name="Conflicts">The detected media-name conflicts.</param>
public sealed record MediaNameConflicts(
    Guid WorkspaceId,
    IReadOnlyList<MediaNameConflict> Conflicts);
