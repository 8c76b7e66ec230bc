using System;

namespace ProPresenter.Data;

/// <summary>
/// Inputs the document info entry builder reads for one stored document.
/// </summary>
public sealed class DocumentInfoSource
{
    public required Guid Id { get; init; }
    public required string? Kind { get; init; }
    public required string? FileName { get; init; }
    public required bool SentToCore { get; init; }
    /// <summary>
    /// Null when no version has been sent.
    /// </summary>
    public required byte[]? LastSentVersion { get; init; }
    /// <summary>
    /// Defaults to an empty array so an entry always carries a non-null vector even when the row
    /// sets none.
    /// </summary>
    public byte[] CurrentVersionVector { get; init; } = [];
}
