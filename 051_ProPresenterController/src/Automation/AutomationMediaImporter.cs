/*
 * Turns a file path into a ready media cue by running ProPresenter's own import process, waiting
 * for it to finish, checking what kind of media it created, and wrapping that media in a cue. The
 * cue is returned with the workspace path and a flag saying whether the imported asset belongs to
 * this preparation. If anything fails after media exists, its reference is removed before the
 * error is rethrown. PrepareBinCuesAsync repeats this for many paths, and the release methods undo
 * a prepared cue that is not kept. RequireBinMembership checks that a destination playlist still
 * exists and still holds the expected cues.
 */
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.V2;
using Pro.DO;
using Pro.DO.Transitions;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Workspaces;
using CueMediaAction = ProPresenter.DO.Cues.MediaCue;
using Workspace = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.Workspace;

namespace ProPresenter.Controller.Automation;

/// <summary>Creates ProPresenter's native import actions from Automation's bare path requests.</summary>
public sealed class AutomationMediaImporter(
	IApp app,
	AutomationChanges changes,
	IFileFilterProvider fileFilters,
	IImport import,
	IImportProcessFactory importProcesses,
	AutomationResourceLookup lookup,
	IMediaFactory mediaFactory,
	IMediaServiceV2 mediaService,
	ITransitionDescriptionCollection transitionDescriptions,
	IWorkspaceGenerationProvider workspace,
	IWorkspacePathProvider workspacePaths
) {
	private readonly IApp _app = app;
	private readonly AutomationChanges _changes = changes;
	private readonly IFileFilterProvider _fileFilters = fileFilters;
	private readonly IImport _import = import;
	private readonly IImportProcessFactory _importProcesses = importProcesses;
	private readonly AutomationResourceLookup _lookup = lookup;
	private readonly IMediaFactory _mediaFactory = mediaFactory;
	private readonly IMediaServiceV2 _mediaService = mediaService;
	private readonly ITransitionDescriptionCollection _transitionDescriptions = transitionDescriptions;
	private readonly IWorkspaceGenerationProvider _workspace = workspace;
	private readonly IWorkspacePathProvider _workspacePaths = workspacePaths;

	/// <summary>
	/// For audio, the file's audio-type check decides; otherwise the visual-media filter from the
	/// file filter provider decides.
	/// </summary>
	public bool AcceptsBinFile(string path, bool audio) =>
		audio ? path.IsAudioFile() : _fileFilters.IsImportableVisualMediaFile(path);

	/// <summary>
	/// Both checks throw "conflict". SequenceEqual compares in order, so reordered cues fail the
	/// check just like added or removed ones. The playlist must be found among the flattened bin
	/// playlists for the same audio or visual side.
	/// </summary>
	public void RequireBinMembership(IPlaylist<CueMediaAction> playlist, IReadOnlyList<Guid> expected, bool audio, AutomationNativeContext context) {
		_changes.RequireWorkspace(context);
		if (!AutomationPlaylists.FlattenPlaylists(_lookup.BinCollection(audio)).Contains(playlist)) throw new AutomationException("conflict", "The destination playlist was removed.");
		if (!playlist.Select(cue => cue.ID).SequenceEqual(expected)) throw new AutomationException("conflict", "The playlist changed during preparation; try again with its current contents.");
	}

	public async Task<PreparedBinCue> PrepareBinCueAsync(string path, bool audio, bool forceManage, AutomationNativeContext context, bool applyBinPreferences = true) {
		string? workspace = null;
		FileMediaBase? media = null;
		// Stays false until the import result is known, so a failure before that never asks to
		// delete an asset.
		bool ownsImportedAsset = false;
		try {
			workspace = _workspacePaths.Current;
			if (string.IsNullOrEmpty(workspace)) throw new AutomationException("unavailable", "No workspace is open.");
			ImportedMedia? imported = null;
			// RunContinuationsAsynchronously keeps the code after the await from running inline
			// inside the ImportComplete handler.
			var completion = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
			// Only an ImportedMedia item is kept, and a later one replaces an earlier one. If none
			// arrives, imported stays null and the result check below reports the file as not
			// recognized.
			var request = new FileImportRequest(path, item => { if (item is ImportedMedia importedMedia) imported = importedMedia; }) {
				ForceManageMedia = forceManage,
				ImportIntent = MediaImportIntent.NewOccurrence,
			};
			// No playlist prompt: the caller places the cue itself.
			var process = _importProcesses.Create(new[] { request }, allowSelectPlaylist: false);
			// TrySetResult lets the event fire more than once without throwing.
			process.ImportComplete += _ => completion.TrySetResult();
			// Without forceManage, caller cancellation also cancels the import. With forceManage,
			// the import runs to its end.
			using var cancellationRegistration = forceManage ? default : context.CancellationToken.Register(process.CancelImport);
			process.StartImport();
			// WaitAsync stops waiting on cancellation even when forceManage kept the import
			// running. In that case media is still null, so the catch below has nothing to
			// release.
			await completion.Task.WaitAsync(context.CancellationToken);
			var result = imported ?? throw AutomationException.UnsupportedHere("The media file was not recognized.");
			media = result.Created as FileMediaBase ?? throw AutomationException.UnsupportedHere("The imported item is not bin media.");
			// The asset counts as owned when the imported file is not the same file as the
			// requested path. Release then asks for that asset to be deleted.
			ownsImportedAsset = !AutomationIdentifiers.SameFile(path, result.File.FullPath);
			// A non-audio request accepts audio, video or visual media. An audio request accepts
			// only AudioMedia.
			if (!audio && !(media is AudioMedia || media is VideoMedia || media is VisualMedia)) {
				throw AutomationException.UnsupportedHere("The file is not image or video media.");
			}
			if (audio && media is not AudioMedia) throw AutomationException.UnsupportedHere("The file is not an audio file.");
			
			// PrepareBinCuesAsync passes false here, so bin preferences are skipped for playlist
			// media.
			if (applyBinPreferences) BinMediaPreferences.Apply(media, ProPresenter.DO.Playlists.PlaylistCollectionType.BinMedia, _app.BinPreferences);
			var result_mediaCue = CueActionFactory.Create<CueMediaAction>(media, _app, _transitionDescriptions);
			return new PreparedBinCue(result_mediaCue, workspace, ownsImportedAsset);
		} catch {
			try {
				if (media != null && workspace != null) await ReleaseBinReferenceAsync(media, workspace, ownsImportedAsset);
			} catch (Exception error) {
				Log.Error("Could not release a canceled automation media reference {0}: {1}", (object?)media?.ID, error);
			}
			throw;
		}
	}

	/// <summary>
	/// Prepares a playlist media cue on the given layer for each path, keyed by path. A path whose
	/// preparation is refused is left out (CollectNotImportedBinFiles names it) and what it
	/// prepared is released.
	/// </summary>
	public async Task<Dictionary<string, PreparedBinCue>> PrepareBinCuesAsync(IEnumerable<string> paths, TriggerLayer layer, AutomationNativeContext context) {
		// Keyed by path. If a path repeats, its later preparation replaces the earlier entry.
		var prepared = new Dictionary<string, PreparedBinCue>();
		foreach (var path in paths) {
			PreparedBinCue? cue = null;
			try {
				// Audio is decided from the path alone. forceManage is false, so cancellation also
				// cancels the import. The with expression records the path, which
				// CollectNotImportedBinFiles matches on.
				cue = await PrepareBinCueAsync(path, path.IsAudioFile(), false, context, false) with { Path = path };
				PlaylistMediaOperations.ConfigurePlaylistMedia(cue.Cue, layer == TriggerLayer.Background ? "background" : "foreground");
				prepared[path] = cue;
			} catch (AutomationException error) {
				Log.Error("Could not prepare automation playlist media {0}: {1}", path, error.Message);
				if (cue != null) await ReleasePreparedBinCueAsync(cue);
			}
		}
		return prepared;
	}

	/// <summary>
	/// Keeps input order and compares paths with ordinal string equality. Example: paths a, b, c
	/// with prepared cues for a and c gives [b].
	/// </summary>
	public List<string> CollectNotImportedBinFiles(IEnumerable<string> paths, IReadOnlyCollection<PreparedBinCue> prepared) =>
		paths.Where(path => !prepared.Any(cue => cue.Path == path)).ToList();

	public Task ReleasePreparedBinCueAsync(PreparedBinCue prepared) {
		// A cue without file media has no reference to release.
		if (prepared.Cue.MediaAction?.FileMedia is not { } media) return Task.CompletedTask;
		return ReleaseBinReferenceAsync(media, prepared.Workspace, prepared.OwnsImportedAsset);
	}

	public async Task ReleaseBinReferenceAsync(FileMediaBase media, string workspace, bool ownsImportedAsset) {
		// The asset is deleted only when this preparation owns it, and restorable assets are kept.
		// The reference is identified by the media ID with an empty container ID.
		var removal = new RemoveMediaReferences { UserInitiated = true, DeleteAsset = ownsImportedAsset, KeepRestorableAssets = true };
		removal.Id.Add(new ReferenceIdentifier { Uuid = media.ID.ToString(), ContainerId = string.Empty });
		try {
			var response = await _mediaService.RemoveMediaReference(removal, new Workspace { Path = workspace });
			// A non-OK response and a thrown error are both only logged, so a service failure
			// never escapes this method. The finally block disconnects media notifications in
			// every case.
			if (response is not MediaServiceOkResponse<RemoveMediaReferenceResponse>) {
				Log.Error("Could not release unpublished automation media reference {0}: {1}", media.ID, response);
			}
		} catch (Exception error) {
			Log.Error("Could not release unpublished automation media reference {0}: {1}", media.ID, error);
		} finally {
			media.DisconnectMediaNotifications();
		}
	}

	/// <summary>
	/// Path is null until PrepareBinCuesAsync fills it in.
	/// </summary>
	public sealed record PreparedBinCue(
		CueMediaAction Cue,
		string Workspace,
		bool OwnsImportedAsset = false,
		string? Path = null
	);
}
