namespace Pro.Common.Downloads {
    // IsDuplicate: the duplicate check matched, so nothing was written.
    public sealed record DownloadResult(bool IsSuccessful, string? Destination, bool IsDuplicate = false);
}
