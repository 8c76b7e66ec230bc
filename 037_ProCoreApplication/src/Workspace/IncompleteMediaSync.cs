namespace Pro.CoreApplication.Workspace;

/// <summary>
/// Describes a document media repair sync that remains blocked on durable state or retained external bytes.
/// </summary>
public record IncompleteMediaSync : ISyncStatus
{
    /// <summary>
    /// Gets a value indicating whether the incomplete sync is paused; always false.
    /// </summary>
    public bool IsPaused => false;

    /// <summary>
    /// Gets a value indicating whether the incomplete workspace has blocked two consecutive sync attempts.
    /// </summary>
    public bool Stalled { get; init; }

    /// <summary>
    /// Gets a value indicating whether a missing media-list response prevents trusted pruning of stale unmanaged assets and conflicts.
    /// </summary>
    public bool MediaListStale { get; init; }
}
