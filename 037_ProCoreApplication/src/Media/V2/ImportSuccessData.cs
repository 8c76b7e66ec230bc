namespace Pro.CoreApplication.Media.V2;

using System;

/// <summary>
/// Media service success data for an import task.
/// </summary>
/// <param name="ContainerId">The physical container id where the resource is stored.</param>
/// <param name="MediaReferenceId">The media reference id of the resource.</param>
/// <param name="FinalUrl">The final URL that the resource is available at.</param>
public sealed record ImportSuccessData(
    string ContainerId,
    Guid MediaReferenceId,
    string FinalUrl);
