using System;
using System.Collections.Generic;
using System.Linq;
using ProtoLegacyMigrationShortfall = Pro.SerializationInterop.RVProtoData.Service.Workspace.LegacyMigrationShortfall;

namespace Pro.CoreApplication.Workspace;





#if DUPLICATE_DECLARATION // a second copy; the built one (the members CloudWorkspaceService maps to) is in ICloudWorkspaceService.cs
/// <summary>
/// A phase of the exclusive legacy desktop export (run off-thread by
/// LegacyWorkspaceMigrationSession). Drives the progress sheet - exports are not
/// user-cancelled or interruptible, so the sheet has no Cancel control and the driver carries no
/// cancellation token.
/// </summary>
public enum LegacyWorkspaceExportPhase
{
	/// <summary>
	/// The export sheet follows these phases. Counts are zero in every phase except Documents and
	/// Publishing.
	/// </summary>
	Queued,
	Reading,
	/// <summary>
	/// Counts here are documents. For example, 3 of 4 gives Fraction 0.75 and a determinate bar.
	/// With TotalUnits 0 the bar stays indeterminate and Fraction is 0.
	/// </summary>
	Documents,
	Publishing,
	/// <summary>
	/// Counts may move here, but only in steps. IsDeterminate is false, so the sheet keeps its
	/// weighted fill.
	/// </summary>
	Finalizing
}
#endif

/// <summary>
/// One overall progress point for the exclusive legacy desktop export (the migration
/// destination's export, or the "Export Local Desktop Workspace" command). OperationId ties
/// it to the owning start; a save session must reject events whose id does not match its own
/// current export, so a stale progress event from a finished export can never steer a newer
/// one. CompletedUnits/TotalUnits are document counts within Documents/Publishing and zero
/// in every other phase.
/// </summary>
public sealed record LegacyWorkspaceExportProgress(
	string OperationId,
	LegacyWorkspaceExportPhase Phase,
	ulong CompletedUnits,
	ulong TotalUnits,
	// large encrypted-file portion: queued = total, done = bytes copied. (0, 0) when no per-file
	// transfer is in flight - the sheet then keeps its estimate-based step fill.
	ulong LargeFileCopiedBytes,
	ulong LargeFileBytes)
{
	/// <summary>
	/// Whether CompletedUnits/TotalUnits form a meaningful determinate bar for this phase: the
	/// document phases, when TotalUnits is known. Finalizing counts move in steps rather than as
	/// real progress, so they stay on the weighted fill; Reading never reports counts.
	/// </summary>
	public bool IsDeterminate
		=> Phase is LegacyWorkspaceExportPhase.Documents or LegacyWorkspaceExportPhase.Publishing
		&& TotalUnits > 0;

	/// <summary>CompletedUnits / TotalUnits clamped to 0..1; 0 when there is nothing to complete.</summary>
	public double Fraction
		=> TotalUnits > 0 ? Math.Clamp((double)CompletedUnits / TotalUnits, 0.0, 1.0) : 0;
}

/// <summary>
/// The things a protocol-upgrade backup cannot yet carry, in the editorial list's order.
/// </summary>
public enum LegacyMigrationShortfallKind
{
	/// <summary>Presentations.</summary>
	Presentations,
	/// <summary>Themes.</summary>
	Themes,
	/// <summary>Effects and transitions.</summary>
	EffectsAndTransitions,
	/// <summary>Media files; the whole class is reported, one line, with no item list.</summary>
	MediaFiles,
	/// <summary>The media library list.</summary>
	Libraries,
	/// <summary>Library ordering.</summary>
	LibraryOrder,
	/// <summary>Presentation playlists.</summary>
	PresentationPlaylists,
	/// <summary>Media playlists.</summary>
	MediaPlaylists,
	/// <summary>Audio playlists.</summary>
	AudioPlaylists,
	/// <summary>Playlist templates.</summary>
	PlaylistTemplates,
	/// <summary>Macros.</summary>
	Macros,
	/// <summary>Props.</summary>
	Props,
	/// <summary>Stage layouts.</summary>
	StageLayouts,
	/// <summary>Messages.</summary>
	Messages,
	/// <summary>Countdown timers.</summary>
	Timers,
	/// <summary>The calendar.</summary>
	Calendar,
	/// <summary>Keyboard shortcuts.</summary>
	KeyboardShortcuts,
	/// <summary>Communication device definitions.</summary>
	CommunicationDevices,
	/// <summary>Workspace settings.</summary>
	WorkspaceSettings,
}

/// <summary>
/// One object class the local migration could not carry, with its count and names.
/// </summary>
public readonly record struct LegacyMigrationShortfallItem(LegacyMigrationShortfallKind Kind, ulong Count)
{
	/// <summary>
	/// Never null: an empty, non-null Names is the wire contract's "no named-item list".
	/// </summary>
	public required IReadOnlyList<string> Names { get; init; } = Array.Empty<string>();
}

/// <summary>
/// The non-blocking shortfall a protocol-upgrade backup carries, or <c>null</c> when there is nothing
/// to report. Plain data on purpose: the editorial text and its phrase table live in
/// <c>LegacyShortfallText</c> in the App project, the convention for editorial strings.
/// </summary>
/// <param name="Items">The classes that could not carry an item, in the frozen order. Never empty when constructed.</param>
public sealed record LegacyMigrationShortfall(IReadOnlyList<LegacyMigrationShortfallItem> Items)
{
	/// <summary>Maps the wire shortfall; <c>null</c> when it is absent or holds no known kind.</summary>
	public static LegacyMigrationShortfall? FromProto(ProtoLegacyMigrationShortfall? shortfall)
	{
		// An absent message means nothing to report, the same as an empty one.
		if (shortfall is null)
		{
			return null;
		}

		List<LegacyMigrationShortfallItem> items = new();
		foreach (ProtoLegacyMigrationShortfall.Types.Item item in shortfall.Items)
		{
			// Kinds this build does not know are dropped, so a newer sender cannot break the list.
			// A shortfall made only of unknown kinds ends up null.
			if (ToKind(item.Kind) is { } kind)
			{
				// Items keep the order they arrive in on the wire; nothing here sorts them.
				items.Add(new LegacyMigrationShortfallItem(kind, item.Count)
				{
					Names = item.Names.Count > 0 ? item.Names.ToArray() : Array.Empty<string>()
				});
			}
		}
		// Returning null when nothing is left means a LegacyMigrationShortfall is never built with
		// empty Items. Callers can treat any non-null value as something to show.
		return items.Count > 0 ? new LegacyMigrationShortfall(items) : null;
	}

	/// <summary>
	/// Maps the wire kind; <c>null</c> for an unknown kind.
	/// </summary>
	private static LegacyMigrationShortfallKind? ToKind(ProtoLegacyMigrationShortfall.Types.Kind kind)
		=> kind switch
		{
			ProtoLegacyMigrationShortfall.Types.Kind.Presentations => LegacyMigrationShortfallKind.Presentations,
			ProtoLegacyMigrationShortfall.Types.Kind.Themes => LegacyMigrationShortfallKind.Themes,
			ProtoLegacyMigrationShortfall.Types.Kind.EffectsAndTransitions => LegacyMigrationShortfallKind.EffectsAndTransitions,
			ProtoLegacyMigrationShortfall.Types.Kind.MediaFiles => LegacyMigrationShortfallKind.MediaFiles,
			ProtoLegacyMigrationShortfall.Types.Kind.Libraries => LegacyMigrationShortfallKind.Libraries,
			ProtoLegacyMigrationShortfall.Types.Kind.LibraryOrder => LegacyMigrationShortfallKind.LibraryOrder,
			ProtoLegacyMigrationShortfall.Types.Kind.PresentationPlaylists => LegacyMigrationShortfallKind.PresentationPlaylists,
			ProtoLegacyMigrationShortfall.Types.Kind.MediaPlaylists => LegacyMigrationShortfallKind.MediaPlaylists,
			ProtoLegacyMigrationShortfall.Types.Kind.AudioPlaylists => LegacyMigrationShortfallKind.AudioPlaylists,
			ProtoLegacyMigrationShortfall.Types.Kind.PlaylistTemplates => LegacyMigrationShortfallKind.PlaylistTemplates,
			ProtoLegacyMigrationShortfall.Types.Kind.Macros => LegacyMigrationShortfallKind.Macros,
			ProtoLegacyMigrationShortfall.Types.Kind.Props => LegacyMigrationShortfallKind.Props,
			ProtoLegacyMigrationShortfall.Types.Kind.StageLayouts => LegacyMigrationShortfallKind.StageLayouts,
			ProtoLegacyMigrationShortfall.Types.Kind.Messages => LegacyMigrationShortfallKind.Messages,
			ProtoLegacyMigrationShortfall.Types.Kind.Timers => LegacyMigrationShortfallKind.Timers,
			ProtoLegacyMigrationShortfall.Types.Kind.Calendar => LegacyMigrationShortfallKind.Calendar,
			ProtoLegacyMigrationShortfall.Types.Kind.KeyboardShortcuts => LegacyMigrationShortfallKind.KeyboardShortcuts,
			ProtoLegacyMigrationShortfall.Types.Kind.CommunicationDevices => LegacyMigrationShortfallKind.CommunicationDevices,
			ProtoLegacyMigrationShortfall.Types.Kind.WorkspaceSettings => LegacyMigrationShortfallKind.WorkspaceSettings,
			_ => null,
		};
}
