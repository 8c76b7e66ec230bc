namespace Pro.CoreApplication.Media.V2;

/// <summary>
/// One progress point of the import that copies media from outside the workspace into it, as Core
/// reports it: the total file count first at 0 of total, then one point per completed file.
/// </summary>
public sealed record UnmanagedMediaImportProgress(ulong CompletedFiles, ulong TotalFiles)
{
    /// <summary>CompletedFiles / TotalFiles clamped to 0..1; null while the total is not known.</summary>
    public double? Fraction => TotalFiles > 0 ? Math.Clamp((double)CompletedFiles / TotalFiles, 0.0, 1.0) : null;
}
