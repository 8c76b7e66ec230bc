using System.Collections.Immutable;

namespace Pro.CoreApplication.Workspace;

/// <summary>A synced font asset that could not be materialized.</summary>
public sealed record SyncedFontIssue(
    SyncedFontIssueKind Kind,
    SyncedFontIssueReason Reason,
    string Name);
