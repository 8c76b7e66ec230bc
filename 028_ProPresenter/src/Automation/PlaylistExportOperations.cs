/*
 * Exports one or more library playlists to a single playlist archive through the automation
 * operation "files.export.playlists". The handler resolves the requested ids and builds a preview
 * holding playlist references, the destination path and the media flag. On a dry run it returns
 * only that preview. Otherwise a file job opens each distinct document that the playlists' cues
 * point to, checks that the playlists are still in the library, clones them into snapshots and
 * runs the export process on those snapshots inside a staging directory. The archive is published
 * to the destination only after it exists, and a finally block releases the snapshot actions and
 * the opened documents however the job ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Pro.CoreApplication.Automation;
using Pro.Common.Components.Reversibility;
using Pro.Common.Logging;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Export;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.Controller.Automation;
using CueFactory = ProPresenter.DO.Playlists.IProPresenterCueFactory;
using PlaylistFactoryProvider = ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider;
using PlaylistRequest = ProPresenter.DO.Export.Requests.PlaylistExportRequest;
using RawJson = Pro.CoreApplication.Automation.AutomationRawJson;

namespace ProPresenter.Automation;

/// <summary>
/// Automation operation set whose collaborators all arrive through the primary constructor and are
/// kept in readonly fields.
/// </summary>
public sealed class PlaylistExportOperations(
	IApp app,
	AutomationChanges changes,
	CueFactory cues,
	AutomationExportPaths exportPaths,
	IExportProcessFactory exportProcesses,
	PlaylistFactoryProvider factory,
	AutomationFileJobRunner fileJobRunner,
	IFileSystem fileSystem,
	IImportProcessFactory importProcesses,
	IDocumentLifecycleService lifecycle,
	ILogger logger,
	IMediaFactory mediaFactory,
	IProPresenterResourceService resources) : IAutomationOperations
{
	private readonly IApp _app = app;
	private readonly AutomationChanges _changes = changes;
	private readonly CueFactory _cues = cues;
	private readonly AutomationExportPaths _exportPaths = exportPaths;
	private readonly IExportProcessFactory _exportProcesses = exportProcesses;
	private readonly PlaylistFactoryProvider _factory = factory;
	private readonly AutomationFileJobRunner _fileJobRunner = fileJobRunner;
	private readonly IFileSystem _fileSystem = fileSystem;
	private readonly IImportProcessFactory _importProcesses = importProcesses;
	private readonly IDocumentLifecycleService _lifecycle = lifecycle;
	private readonly ILogger _logger = logger;
	private readonly IMediaFactory _mediaFactory = mediaFactory;
	private readonly IProPresenterResourceService _resources = resources;

	public void Register(AutomationOperationRegistry registry)
	{
		// Binds the handler to the operation key, with PlaylistExportArgs as its argument record.
		registry.AddResult<PlaylistExportArgs>("files.export.playlists", ExportNativePlaylistsAsync);
	}

	private async Task<AutomationResult> ExportNativePlaylistsAsync(PlaylistExportArgs args, AutomationNativeContext context)
	{
		// Ids are checked under the argument name "playlist_ids" and then resolved against the
		// library playlists. Distinct drops repeats, so two ids that resolve to the same playlist
		// export it only once.
		var playlists = AutomationResourceLookup
			.NativeExportIdentifiers(
				args.PlaylistIds,
				"playlist_ids")
			.Select(id => AutomationPlaylists.ResolvePlaylist<ProPresenterCue>(id, _resources.LibraryPlaylists))
			.Distinct()
			.ToArray();
		// With exactly one playlist the file takes that playlist's name. With any other count it
		// is named "Playlists", and the extension is "proPlaylist" in both cases.
		var destination = _exportPaths.FileDestination(
			_exportPaths.Destination(AutomationArguments.OptionalText(args.Destination)),
			playlists.Length == 1 ? playlists[0].Name : "Playlists",
			"proPlaylist");
		// An explicit IncludeMedia argument wins, and null falls back to the app's export setting.
		var includeMedia = args.IncludeMedia ?? _app.ExportIncludeMedia;
		var request = new PlaylistExportPreview(
			playlists.Select(playlist => AutomationArguments.Ref(playlist.ID, playlist.Name)).ToArray(),
			destination,
			includeMedia);
		// A dry run stops here, before any document is opened or any file is written.
		if (context.DryRun)
			return AutomationResult.Success(AutomationPayload.Of(
				AutomationArguments.PreviewOf(request)));
		return AutomationResult.Success(
			AutomationPayload.Raw(
				await _fileJobRunner.RunNativeFileJobAsync(
					"export.playlists",
					request,
					context,
					async owned =>
					{
						// These lists are declared outside the try so the finally block can
						// release whatever was acquired before a failure.
						var residents = new List<ResidentDocument>();
						var snapshots = new List<IPlaylist<ProPresenterCue>>();
						var warnings = new List<string>();
						try
						{
							foreach (var document in NativePlaylistExportCues(playlists)
								.OfType<IDocumentCue>()
								.Select(cue => cue.DocumentAction)
								.OfType<IDocumentAction>()
								.DistinctBy(action => action.Descriptor.ID))
							{
								// Every referenced document must be made resident before export,
								// and a null result aborts with "unavailable". The workspace
								// requirement is repeated after each await.
								var resident = await DocumentResidency.AcquireResidentAsync(_lifecycle, document, owned.CancellationToken) ?? throw new AutomationException(
									"unavailable",
									document.Descriptor.Name + " could not be opened for export.");
								residents.Add(resident);
								_changes.RequireWorkspace(owned);
							}
							// The awaits above can let the library change, so each selected
							// playlist must still appear in the full library listing, whose
							// predicate accepts every playlist. If one is missing, the job fails
							// with "conflict".
							if (playlists.Any(playlist => !PlaylistHelper.GetPlaylists(
								_resources.LibraryPlaylists,
								_ => true).Contains(playlist)))
								throw new AutomationException(
									"conflict",
									"A selected playlist was removed before it could be exported.");
							// Snapshots are taken one by one. If a conversion throws, the
							// snapshots already added are still disposed in the finally block.
							foreach (var playlist in playlists)
								snapshots.Add(CloneNativeExportPlaylist(playlist,
									() => new GeneralGroupPlaylist(_resources, _importProcesses, _logger, _cues, _mediaFactory, null),
									name => new GeneralPlaylist(_logger, _cues, null, name, false),
									pco => PCOPlaylistHelper.ConvertToStandardPlaylist(
										pco,
										null,
										_factory.EntityFactory,
										_logger,
										_cues) ?? throw new AutomationException(
										"unavailable",
										pco.Name + " could not be converted for export.")));
							PlaylistRequest exportRequest;
							// The archive and the payload staging directory live under the stage
							// root. The stage is built with the warnings list and the final
							// destination.
							using (var stage = new AutomationExportStage(_fileSystem, destination, warnings))
							{
								var archive = Path.Combine(stage.Root, "playlist.proPlaylist");
								exportRequest = new(snapshots, includeMedia)
								{
									StagingDirectory = Path.Combine(stage.Root, "payload"),
									ReportWarning = message => warnings.Add(message),
									PlaylistsAreSnapshots = true
								};
								await _exportProcesses.Create(
									new IExportRequest[] { exportRequest },
									archive).ExecuteAsync(owned.CancellationToken);
								_changes.RequireWorkspace(owned);
								// The export process can finish without producing the archive, so
								// its existence is checked before publishing.
								if (!_fileSystem.File.Exists(archive))
									throw new AutomationException("unavailable", "The exporter did not create the playlist archive.");
								stage.PublishFile(archive, destination);
								// Reports the previewed values together with one file, the
								// destination path, and any warnings that the stage or exporter
								// collected.
								return RawJson.FromValue(new PlaylistExportResult(
									request.Playlists,
									request.Destination,
									request.IncludeMedia,
									1,
									new[] { destination },
									warnings));
							}
						}
						finally
						{
							// Group snapshots are flattened so the actions of every snapshot cue
							// are disposed. The residents are released afterwards.
							foreach (var cue in NativePlaylistExportCues(snapshots))
								foreach (var action in cue.Actions)
									((IDisposable)action).Dispose();
							foreach (var resident in residents)
								resident.Dispose();
						}
					})));
	}

	/// <summary>
	/// Builds a detached copy of a playlist tree. A group gets a new group with the same name and
	/// expansion state, and each child is cloned recursively. Any other playlist gets a new
	/// playlist with the same name, the provider record copied when available, and each cue cloned.
	/// The work runs inside the source's undo-stack ignore context, and a null undo stack makes the
	/// using a no-op.
	/// </summary>
	public static IPlaylist<ProPresenterCue> CloneNativeExportPlaylist(
		IPlaylist<ProPresenterCue> playlist,
		Func<GeneralGroupPlaylist> createGroup,
		Func<string, GeneralPlaylist> createPlaylist,
		Func<PCOPlaylist, GeneralPlaylist> convert)
	{
		using (playlist.UndoStack?.StartIgnoreContext())
		{
			if (playlist is GeneralGroupPlaylist group)
			{
				var result = createGroup();
				result.Name = group.Name;
				result.IsExpanded = group.IsExpanded;
				foreach (var child in group.Children)
					result.AddChild(CloneNativeExportPlaylist(child, createGroup, createPlaylist, convert), false);
				return result;
			}
			// VelreRel playlists are converted to standard playlists instead of being
			// cloned; a failed conversion aborts the export.
			if (playlist is PCOPlaylist pco) return convert(pco);
			var clone = createPlaylist(playlist.Name);
			if (playlist is Playlist<ProPresenterCue> typed) clone.ProviderRecord = typed.ProviderRecord;
			foreach (var cue in playlist) clone.AddItem((ProPresenterCue)cue.Clone());
			return clone;
		}
	}

	/// <summary>
	/// Recursively expands groups into their children, so only the cues of non-group playlists are
	/// yielded.
	/// </summary>
	private static IEnumerable<ProPresenterCue> NativePlaylistExportCues(
		IEnumerable<IPlaylist<ProPresenterCue>> playlists) =>
		playlists.SelectMany(playlist => playlist is GeneralGroupPlaylist group ? NativePlaylistExportCues(group.Children) : playlist);

	/// <summary>
	/// Every argument is optional. Null ids are passed on to the identifier lookup, and a null
	/// destination or null media flag falls back to defaults.
	/// </summary>
	internal sealed record PlaylistExportArgs(
		string[]? PlaylistIds = null,
		string? Destination = null,
		bool? IncludeMedia = null);

	internal sealed record PlaylistExportPreview(
		AutomationReference[] Playlists,
		string Destination,
		bool IncludeMedia);

	/// <summary>
	/// FileCount and Files describe the published archive, which is the single destination path.
	/// </summary>
	internal sealed record PlaylistExportResult(
		AutomationReference[] Playlists,
		string Destination,
		bool IncludeMedia,
		int FileCount,
		string[] Files,
		List<string> Warnings);
}
