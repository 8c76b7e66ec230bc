using System;

namespace Pro.CoreApplication.Workspace;

/// <summary>
/// Describes a media asset imported into a local operation.
/// </summary>
/// <param name="OperationId">The active local operation identifier.</param>
/// <param name="ReferenceId">The media reference identifier.</param>
/// <param name="AssetId">The media asset identifier.</param>
/// <param name="LocalPath">The absolute local path to the media bytes.</param>
/// <param name="IsManaged">Whether the asset bytes were copied into workspace-local storage.</param>
public sealed record ImportedMediaAsset(
    Guid OperationId,
    Guid ReferenceId,
    Guid AssetId,
    string LocalPath,
    bool IsManaged);
