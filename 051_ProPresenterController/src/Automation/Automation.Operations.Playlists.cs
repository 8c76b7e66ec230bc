/*
 * Registers an automation operation that adds audio, image and video files to an editable playlist
 * as media cues. Paths are made absolute, checked to name existing files, then filtered to
 * accepted media types. A dry run returns a preview listing the accepted and skipped paths and
 * changes nothing. Otherwise the files are prepared as cues inside an import scope, the playlist
 * is checked for changes, and the cues are inserted in one undoable change. If any file failed
 * preparation, the call throws a partial failure even though the prepared cues were already
 * inserted.
 */
using System.Runtime.CompilerServices;

using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Workspaces;

using Pro.Common.FileSystem;
using Pro.DO;
using Pro.Text;
using System.IO;

namespace ProPresenter.Controller.Automation;

public sealed class PlaylistMediaOperations(
	AutomationChanges changes,
	AutomationResourceLookup lookup,
	AutomationMediaImporter mediaImporter,
	IProPresenterResourceService resources,
	IWorkspaceGenerationProvider workspace,
	IWorkspacePathProvider workspacePaths) : IAutomationOperations
{
	private readonly AutomationChanges _changes = changes;
	private readonly AutomationResourceLookup _lookup = lookup;
	private readonly AutomationMediaImporter _mediaImporter = mediaImporter;
	private readonly IProPresenterResourceService _resources = resources;
	private readonly IWorkspaceGenerationProvider _workspace = workspace;
	private readonly IWorkspacePathProvider _workspacePaths = workspacePaths;

	public void Register(AutomationOperationRegistry registry)
	{
		registry.AddResult<AddPlaylistMediaArgs>("playlists.media_items.add", AddPlaylistMediaAsync);
	}

	internal sealed record AddPlaylistMediaArgs(string PlaylistId = null, string[] Paths = null, int? Index = null, string Layer = null);
	internal sealed record PlaylistMediaFailedDetails(List<BinImportFailureModel> Failed);
	internal sealed record AddPlaylistMediaPreviewResult(AutomationReference Playlist, string[] Paths, List<BinImportFailureModel> Skipped, int Index, string Layer);
	internal sealed record AddPlaylistMediaResult(AutomationReference Playlist, List<AutomationCueReference> Added, List<BinImportFailureModel> Failed);

	private async Task<AutomationResult> AddPlaylistMediaAsync(AddPlaylistMediaArgs args, AutomationNativeContext context)
	{
		var playlist = _lookup.EditablePlaylist(args.PlaylistId);
		// Only the Background import layer maps to the background trigger layer; every other
		// parsed value, including a missing one, means foreground.
		var layer = BinOperations.BinImportLayer(args.Layer) == ImportLayer.Background ? TriggerLayer.Background : TriggerLayer.Foreground;
		List<string> rawPaths = [];

		// Each path is made absolute and must name an existing file, not a folder.
		rawPaths.AddRange(BinImportOperations.BinPaths(args.Paths));
		ValidatePlaylistMediaPaths(rawPaths);
		var paths = rawPaths
			.Where(path => FilenameExtensions.IsAudioFile(path) || _mediaImporter.AcceptsBinFile(path, false))
			.ToArray();
		// Throws when filtering leaves nothing, including when no paths were given.
		if (paths.Length == 0) throw new AutomationException("invalid_arguments", "No audio, image, or video files were provided.");

		if (context.DryRun)
		{
			// Except yields distinct values, so a path that was rejected and listed twice is
			// reported once.
			var skipped = rawPaths.Except(paths);
			// The preview index defaults to the end of the playlist and is reported without the
			// clamping used for the real insert.
			var preview = new AddPlaylistMediaPreviewResult(AutomationArguments.Ref(playlist), paths, skipped.Select(path => BinImportOperations.BinImportFailure(path, "This is not an image, video, or audio file.")).ToList(), args.Index ?? playlist.Count, layer.ToString());
			return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(preview)));
		}

		_changes.RequireWorkspace(context);
		using var importScope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
		// From here on, every call made with this context uses the scope's token, and the scope is
		// disposed when the method returns.
		context = context with { CancellationToken = importScope.CancellationToken };
		var addedCues = new List<AutomationCueReference>();
		var preparedByPath = await _mediaImporter.PrepareBinCuesAsync(paths, layer, context);
		var failed = _mediaImporter.CollectNotImportedBinFiles(paths, [.. preparedByPath.Values])
			.Select(path => BinImportOperations.BinImportFailure(path, "Failed to prepare this media file."))
			.ToList();
		var prepared = preparedByPath.Values.ToList();
		// Out-of-range indexes are clamped: for a playlist of 3 items, Index 7 gives 3 (append)
		// and Index -2 gives 0.
		var index = Math.Clamp(args.Index ?? playlist.Count, 0, playlist.Count);
		var expected = playlist.Select(item => item.ID).ToArray();
		_changes.RequireWorkspace(context);
		// Throws "conflict" if the playlist is no longer among the library playlists or its item
		// IDs no longer match the snapshot order.
		if (!AutomationPlaylists.FlattenPlaylists(_resources.LibraryPlaylists).Contains(playlist) || !playlist.Select(cue => cue.ID).SequenceEqual(expected)) throw new AutomationException("conflict", "The destination playlist changed during import. Read it again before retrying.");
		_changes.Change(playlist.UndoStack, context, () => playlist.InsertItemsAt(prepared.Select(value => value.Cue), index));
		var offset = 0;
		// Reads each inserted cue back from its new position; with index 2 and two prepared cues,
		// these are items 2 and 3.
		foreach (var value in prepared) addedCues.Add(AutomationPlaylists.CueReference(playlist[index + offset++]));

		var result = new AddPlaylistMediaResult(AutomationArguments.Ref(playlist), addedCues, failed);
		// The insert is already committed here, and the exception payload carries only the failed
		// files, not the added cues.
		if (failed.Count > 0) throw new AutomationException("partial_failure", "Some playlist media could not be imported.", AutomationPayload.Of(new PlaylistMediaFailedDetails(failed)));
		return AutomationResult.Success(AutomationPayload.Of(result));
	}

	public static void ValidatePlaylistMediaPaths(IEnumerable<string> paths)
	{
		// Stops at the first bad path; the folder test comes first, so a folder reports
		// invalid_arguments rather than not_found.
		foreach (var path in paths)
		{
			if (Directory.Exists(path)) throw new AutomationException("invalid_arguments", $"{path} is a folder; list its media files instead.");
			if (!File.Exists(path)) throw new AutomationException("not_found", $"No file exists at {path}.");
		}
	}

	/// <remarks>This mutates the imported cue object and must not be used on an object already committed to a playlist/workspace.</remarks>
	public static void ConfigurePlaylistMedia(MediaCue cue, string layer)
	{
		var mediaAction = cue.MediaAction ?? throw new AutomationException("unavailable", "The imported cue has no media action.");
		// Only the exact lowercase string "background" selects the background layer; any other
		// value moves the action to the foreground.
		if (layer == "background") mediaAction.TriggerLayer = TriggerLayer.Background;
		else mediaAction.ToForeground();
		// Playable media is set to the Stop playback behaviour; other media types keep their
		// transport settings.
		if (mediaAction.Media is ITransportMedia transportMedia) transportMedia.Transport.PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType.Stop;
	}
}
