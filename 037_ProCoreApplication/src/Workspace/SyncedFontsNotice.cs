using System.Collections.Immutable;

namespace Pro.CoreApplication.Workspace;

/// <summary>Mirrors the font-only failures inside a synced workspace.</summary>
public sealed record SyncedFontsNotice(IReadOnlyList<SyncedFontIssue> Issues)
{
	/// <summary>Font files loaded for the workspace.</summary>
	public IReadOnlyList<string> LoadedFontFiles { get; init; } = Array.Empty<string>();

	/// <summary>Existing synced font files superseded by the new workspace namespace files.</summary>
	public IReadOnlyList<string> ReplacedFontFiles { get; init; } = Array.Empty<string>();

	/// <summary>
	/// Only Issues decides this, so a notice that lists loaded or replaced font files but no issues
	/// still counts as empty.
	/// </summary>
	public bool IsEmpty => Issues.Count == 0;
}
