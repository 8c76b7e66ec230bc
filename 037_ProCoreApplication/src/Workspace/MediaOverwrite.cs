using System;

namespace Pro.CoreApplication.Workspace;

/// <summary>
/// Identifies a cached unmanaged media asset that should be replaced by a one-shot import.
/// </summary>
/// <param name="AssetId">The cached asset identifier.</param>
/// <param name="WorkspaceId">The affected workspace identifier.</param>
/// <param name="ExpectedChecksum">The cached asset checksum expected at the named media filename.</param>
public sealed record MediaOverwrite(Guid AssetId, Guid WorkspaceId, string ExpectedChecksum);
