namespace Pro.CoreApplication.CoreInteraction;

/// <summary>
/// The cloud-only files of the legacy workspace: how many, their bytes and Core's approximate size
/// text. With no files there is nothing to download, so no download size.
/// </summary>
public sealed record LegacyWorkspaceCloudFiles(ulong Files, ulong Bytes, string ApproximateSize)
{
    public string? DownloadSize => Files == 0 ? null : ApproximateSize;
}
