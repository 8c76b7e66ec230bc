namespace Pro.CoreApplication.ProDisplay;

/// <summary>Upload progress of one export; with no total known the progress is indeterminate.</summary>
public sealed record ProDisplayExportProgress(ulong UploadedBytes, ulong TotalUploadBytes)
{
    public int PercentComplete => TotalUploadBytes == 0 ? 0 : (int)Math.Min(100, UploadedBytes * 100 / TotalUploadBytes);
}
