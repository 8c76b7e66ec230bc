/*
 * Registers one handler for audio bins and one for media bins, both running MoveBinItemsAsync with
 * a flag that picks the bin kind. The handler resolves the source and destination bins and finds
 * every requested id in the source before anything changes. It then decides between a reorder, a
 * move or a copy. A dry run returns the planned result and leaves the bins alone. Otherwise copies
 * are prepared first, bin membership is checked again, and the insert or move runs as one change
 * on the destination's undo stack; any prepared copy that did not land in the destination is
 * released afterwards.
 */
namespace ProPresenter.Controller.Automation;

using Pro.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

/// <summary>Commands to arrange the items in an audio or media bin.</summary>
/// <remarks>
/// <para>
/// Reorders items already in the given bin, or copies or moves them to another bin of the same
/// kind. A move or copy is recorded as one undo entry on the destination bin. Items taken from a
/// smart playlist are always copied, never moved.
/// </para>
/// </remarks>
public sealed class BinMoveOperations : IAutomationOperations
{
	private readonly AutomationChanges _changes;
	private readonly AutomationResourceLookup _lookup;
	private readonly AutomationMediaImporter _mediaImporter;
	private readonly IWorkspacePathProvider _workspacePaths;

	public BinMoveOperations(AutomationChanges changes, AutomationResourceLookup lookup,
		AutomationMediaImporter mediaImporter, IWorkspacePathProvider workspacePaths)
	{
		_changes = changes;
		_lookup = lookup;
		_mediaImporter = mediaImporter;
		_workspacePaths = workspacePaths;
	}

	public void Register(AutomationOperationRegistry registry)
	{
		registry.AddResult<MoveBinItemsArgs>("audio.items.move",
			(args, context) => MoveBinItemsAsync(args, context, true));
		registry.AddResult<MoveBinItemsArgs>("media.items.move",
			(args, context) => MoveBinItemsAsync(args, context, false));
	}

	/// <summary>Reorders within a bin, or copies or moves chosen items to another bin.</summary>
	internal sealed record MoveBinItemsArgs(string? PlaylistId = null, string? ToPlaylistId = null,
		string[]? ItemIds = null, bool? Copy = null, int? Index = null);

	internal sealed record MoveBinItemsResult(AutomationReference From, AutomationReference To, int Index,
		bool Copied, BinItemSettingsModel[] Items);

	private async Task<AutomationResult> MoveBinItemsAsync(MoveBinItemsArgs args,
		AutomationNativeContext context, bool audio)
	{
		// Only custom or smart playlists can be the source; any other type gives a conflict error.
		Playlist<MediaCue> from = _lookup.BinPlaylist(args.PlaylistId, audio, "playlist_id") switch
		{
			Playlist<MediaCue> { Type: PlaylistType.Custom or PlaylistType.Smart } list => list,
			_ => throw new AutomationException("conflict",
				"Choose the regular or smart playlist that holds the items.")
		};
		// When OptionalText yields null for to_playlist_id, the destination is the source bin
		// itself, which makes the call a reorder unless it copies.
		Playlist<MediaCue> to = BinOperations.BinItemPlaylist(AutomationArguments.OptionalText(args.ToPlaylistId) == null
			? from : _lookup.BinPlaylist(args.ToPlaylistId, audio, "to_playlist_id"));

		// Identify every requested item before any of them is changed.
		string[] requested = args.ItemIds ?? [];
		if (requested.Length == 0)
			throw new AutomationException("invalid_arguments", "item_ids must list at least one item.");
		MediaCue[] items = [.. requested.Select((id) => AutomationArguments.Find(id ?? throw new AutomationException(
			"invalid_arguments", "Every item identifier must be a string."), from, "item", (item) => item.ID,
			(item) => item.Name))];
		// Rejects repeats by comparing the resolved cues, so ["a", "a"] fails here after both ids
		// resolve to the same cue.
		if (items.Distinct().Count() != items.Length)
			throw new AutomationException("invalid_arguments", "item_ids names the same item more than once.");

		// A smart source forces a copy whatever Copy says.
		bool copies = args.Copy == true || from.Type == PlaylistType.Smart;
		bool reorders = from == to && !copies;
		// In a reorder the moved items leave the bin before they are inserted, so the count passed
		// excludes them: in a bin of 10 moving 3, the index is checked against 7.
		int index = AutomationArguments.InsertionIndex(args.Index, to.Count - (reorders ? items.Length : 0));
		if (copies && items.Any((item) => item.HoldsUnsupportedMedia))
			throw new AutomationException("conflict",
				"One of these items contains media this version cannot copy.");
		AutomationReference fromRef = BinOperations.BinReference(from);
		AutomationReference toRef = BinOperations.BinReference(to);
		if (context.DryRun)
			return AutomationResult.Success(
				AutomationPayload.Of(AutomationArguments.PreviewOf(new MoveBinItemsResult(fromRef, toRef,
				index, copies, [.. items.Select((item) => BinOperations.BinItemSettings(item, from))]))));
		using AutomationImportScope importScope = new(_workspacePaths, context.CancellationToken);
		context = context with { CancellationToken = importScope.CancellationToken };
		// Both bins' id orders are snapshotted before any await and handed to every later
		// RequireBinMembership call.
		Guid[] sourceOrder = [.. from.Select((item) => item.ID)];
		Guid[] destinationOrder = [.. to.Select((item) => item.ID)];

		// Run the same validation again before either branch changes the destination bin or its undo stack.
		List<AutomationMediaImporter.PreparedBinCue> prepared = [];
		try
		{
			if (copies)
				foreach (MediaCue item in items)
				{
					_mediaImporter.RequireBinMembership(from, sourceOrder, audio, context);
					_mediaImporter.RequireBinMembership(to, destinationOrder, audio, context);
					// Device-local items are imported again from their file with forceManage; all
					// other items are cloned in memory.
					if (item.IsDeviceLocal)
					{
						string path = item.Path.FullPath;
						if (string.IsNullOrWhiteSpace(path))
							throw new AutomationException("unavailable",
								"The smart playlist member has no local file.");
						ShellMemberSettings? settings = ShellMemberSettings.From([item]);
						var copy = await _mediaImporter.PrepareBinCueAsync(path, audio,
							forceManage: true, context, applyBinPreferences: true);
						prepared.Add(copy);
						// The import awaited, so the source is checked again before its settings
						// are applied.
						_mediaImporter.RequireBinMembership(from, sourceOrder, audio, context);
						// Settings are read from the original before the import and then applied
						// to the new cue, whose name is copied last.
						settings?.ApplyTo(copy.Cue, path);
						copy.Cue.Name = item.Name;
					}
					else
					{
						prepared.Add(new((MediaCue)item.Clone(), _workspacePaths.Current, false));
					}
				}

			_mediaImporter.RequireBinMembership(from, sourceOrder, audio, context);
			_mediaImporter.RequireBinMembership(to, destinationOrder, audio, context);
			MediaCue[] placed = copies ? [.. prepared.Select((item) => item.Cue)] : items;
			// A move or a copy becomes a single change on the destination's undo stack, even when
			// it crosses bins.
			_changes.Change(to.UndoStack, context, () =>
			{
				if (copies)
					to.InsertItemsAt(placed, index);
				else
					from.MoveItemsTo(to, items, index);
			});
			return AutomationResult.Success(AutomationPayload.Of(new MoveBinItemsResult(fromRef, toRef,
				index, copies, [.. placed.Select((item) => BinOperations.BinItemSettings(item, to))])));
		}
		finally
		{
			// After success every prepared copy is in the destination and nothing is released;
			// after a failure or cancellation, the copies that were never inserted are released.
			foreach (var unused in prepared.Where((item) => !to.Contains(item.Cue)))
				await _mediaImporter.ReleasePreparedBinCueAsync(unused);
		}
	}
}
