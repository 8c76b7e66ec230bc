/*
 * Asks Core's A-Play content provider to import one catalogued service into the active workspace,
 * then turns the returned playlist into cues and presentation replacements for the caller to
 * place. ImportAsync captures the workspace and its switch count, gets the provider through the
 * cached lookup in Service, picks an import library, and sends an ImportPresentation request that
 * carries any songs already known from an APlayRefresh. Placed then screens the result for errors,
 * workspace switches and unchanged content before CuesFor and PlaylistItemOf build the items.
 * Progress from Core passes through Reporter and Report onto the UI dispatcher. The _running field
 * ties progress events and Cancel to the import that started most recently.
 */
using Google.Protobuf;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using Pro.DO.Storage;
using ProPresenter.DO.Workspaces;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.CoreApplication.ContentProvider.CoreInteraction;
using Pro.CoreApplication.CoreInteraction;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.APlay;

public sealed class CoreAPlayServiceImporter: IAPlayServiceImporter
{
	public CoreAPlayServiceImporter(ICoreApplication coreApplication,
	                                IWorkspaceService workspaceService,
	                                IApp app,
	                                IProPresenterResourceService resources,
	                                Func<IProPresenterCueFactory> cueFactory,
	                                IUiDispatcher uiDispatcher,
	                                ILogger logger)
	{
		_workspaceService = workspaceService;
		_app = app;
		_resources = resources;
		_cueFactory = cueFactory;
		_uiDispatcher = uiDispatcher;
		_logger = logger;
		// The lookup is not started here. Service runs it on the first import, and runs it again
		// after a lookup has faulted.
		_resolveService = () => CoreAPlayServiceCatalog.ResolveAsync(coreApplication, logger);
	}

	/// <summary>
	/// Raised with an empty zero-of-zero report when an import starts, then with Core's per-item
	/// progress, and with null when the import that owns _running finishes.
	/// </summary>
	public event Action<APlayImportProgress>? ProgressChanged;

	public async Task<APlayServiceImport> ImportAsync(APlayService service,
	                                                  APlayRefresh? refresh = null)
	{
		IWorkspace    workspace;
		int           switches;
		ICoreContentProviderService?  provider;

		// Reading ActiveWorkspace or awaiting the lookup may throw. Either failure is logged and
		// returned as NothingArrived instead of escaping to the caller.
		try
		{
			workspace = _workspaceService.ActiveWorkspace;
			// Kept so Placed can tell whether the user switched workspaces while Core was
			// importing, even if they switched back to the same one.
			switches  = _workspaceService.SwitchCount;
			provider  = await Service();
		}
		catch (Exception error)
		{
			_logger.Error("[{0}] cannot import '{1}': no active workspace, or Core's A-Play service could not be looked up - {2}",
			              nameof(CoreAPlayServiceImporter),
			              service.Name,
			              error);
			return Nothing(APlayImportOutcome.NothingArrived);
		}

		if (provider is null || workspace.LocalId is not { } workspaceId)
		{
			_logger.Error("[{0}] cannot import '{1}': Core has no A-Play service or the workspace has no local id",
			              nameof(CoreAPlayServiceImporter),
			              service.Name);

			return Nothing(APlayImportOutcome.NothingArrived);
		}

		// Resolve gives null when the refresh names a library that no longer exists. For example,
		// if the refresh names a deleted library, the configured name from NameOf is used instead.
		string? library = refresh?.ImportLibrary is { } chosen
			                  ? APlayImportLibrary.Resolve(_resources, chosen)
			                  : null;

		library     ??= APlayImportLibrary.NameOf(_app, _resources);

		// An empty name from NameOf means the workspace offers no library at all, so nothing is
		// sent to Core.
		if (library.Length == 0)
		{
			_logger.Error("[{0}] cannot import '{1}': the workspace has no library to import into",
			              nameof(CoreAPlayServiceImporter),
			              service.Name);

			return Nothing(APlayImportOutcome.NothingArrived);
		}

		// Repairs the stored download-library setting when it points at a deleted library, so that
		// later imports and the settings show a library that exists.
		if (!string.IsNullOrEmpty(_app.APlayDownloadLibrary) &&
		    APlayImportLibrary.Resolve(_resources, _app.APlayDownloadLibrary) is null)
		{
			string name = APlayImportLibrary.NameOf(_app, _resources);

			_logger.Info("[{0}] the download library '{1}' no longer exists, so '{2}' is used instead",
			             nameof(CoreAPlayServiceImporter),
			             _app.APlayDownloadLibrary,
			             name);

			_app.APlayDownloadLibrary = name;
		}

		var cancel = new CancellationTokenSource();

		try
		{
			// A newer import overwrites this field, so Cancel only reaches the most recent import.
			// The ReferenceEquals checks below keep an older import from clearing a newer one.
			_running = cancel;

			ProgressChanged?.Invoke(new(service.Name, string.Empty, 0, 0));

			var importPresentation = new ContentProvider.ImportPresentation
			{
				Id             = service.ServiceId,
				WorkspaceId    = workspaceId.ToUUID(),
				WorkspacePath  = workspace.Path,
				KnownContentVersion = refresh?.KnownContentVersion ?? string.Empty,
				ImportLibrary       = library
			};

			// Known items let Core match songs that are already in the workspace to their existing
			// documents. On a first import the list is empty.
			importPresentation.KnownItems
			                  .AddRange((refresh?.KnownItems ?? Array.Empty<APlayKnownItem>())
			                           .Select(known => new ContentProvider.ImportPresentation.Types.KnownItem
			                                            {
				                                            ItemId     = known.ItemId,
				                                            DocumentId = known.DocumentId.ToUUID()
			                                            }));

			try
			{
				// Core may answer a cancellation with an ImportCancelled error or with a partial
				// Ok result. Passing IsCancellationRequested lets Placed mark a partial import,
				// while an exception lands in the catch as NothingArrived.
				ContentProvider.ImportPresentation.Types.Result result = await provider.ImportPresentationAsync(importPresentation,
				                                                                                                new Reporter(progress => Report(service.Name, progress, cancel)),
				                                                                                                cancel.Token);

				return Placed(service, result, workspace, workspaceId, switches, cancel.IsCancellationRequested, refresh);
			}
			catch (Exception error)
			{
				_logger.Error("[{0}] importing '{1}' failed - {2}",
				              nameof(CoreAPlayServiceImporter),
				              service.Name,
				              error);

				return Nothing(APlayImportOutcome.NothingArrived);
			}
			finally
			{
				// Only the import that still owns _running clears it and sends the null that ends
				// progress.
				if (ReferenceEquals(_running, cancel))
				{
					_running = null;
					ProgressChanged?.Invoke(null);
				}
			}
		}
		finally
		{
			// The source is disposed last, after the inner finally has given up _running.
			cancel.Dispose();
		}
	}

	public void Cancel()
	   => _running?.Cancel();

	/// <summary>
	/// Shares the lookup task while it is pending or has succeeded. A faulted task is replaced, so
	/// a failed lookup is retried on the next import instead of failing every import after it.
	/// </summary>
	private Task<ICoreContentProviderService> Service()
	{
		Task<ICoreContentProviderService>? service = _service;

		return service is null || service.IsFaulted
			       ? _service = _resolveService()
			       : service;
	}

	private APlayServiceImport Placed(APlayService                                            service,
	                                  ContentProvider.ImportPresentation.Types.Result         result,
	                                  IWorkspace                                              workspace,
	                                  Guid                                                    workspaceId,
	                                  int                                                     switches,
	                                  bool                                                    cancelled,
	                                  APlayRefresh?                                           refresh)
	{
		// A non-Ok result with the ImportCancelled code is a user cancel. Any other non-Ok result
		// is a refusal from Core and is logged.
		if (result.ResultCase != ContentProvider.ImportPresentation.Types.Result.ResultOneofCase.Ok)
		{
			if (result.Error is { Code: ContentProvider.Error.Types.Code.ImportCancelled })
				return Nothing(APlayImportOutcome.Cancelled);

			_logger.Error("[{0}] Core refused to import '{1}' - {2}",
			              nameof(CoreAPlayServiceImporter),
			              service.Name,
			              result.Error?.Description ?? "no description");

			return Nothing(APlayImportOutcome.NothingArrived);
		}

		if (_workspaceService.SwitchCount != switches ||
		    _workspaceService.ActiveWorkspace.LocalId != workspaceId)
		{
			_logger.Error("[{0}] the workspace changed while '{1}' was importing, so nothing is placed",
			              nameof(CoreAPlayServiceImporter),
			              service.Name);

			return Nothing(APlayImportOutcome.WorkspaceChanged);
		}

		// Only a non-empty known version can short-circuit. For example, if the known version
		// equals the version Core returns, no cues are built and the outcome is Unchanged.
		if (refresh is not null &&
		    refresh.KnownContentVersion is { Length: > 0 } &&
		    result.Ok.ContentVersion == refresh.KnownContentVersion)
		{
			_logger.Info("[{0}] '{1}' is unchanged in A-Play",
			             nameof(CoreAPlayServiceImporter),
			             service.Name);

			return Nothing(APlayImportOutcome.Unchanged);
		}

		IReadOnlyList<ProPresenterCue> cues = CuesFor(result.Ok, workspace.Path);

		_logger.Info("[{0}] Core imported {1} presentation(s) for '{2}' and {3} item(s) to place",
		             nameof(CoreAPlayServiceImporter),
		             result.Ok.PresentationUuids.Count,
		             service.Name,
		             cues.Count);

		// No cues counts as nothing arrived only when the import was cancelled, was a refresh, or
		// had no content version. A first import of an empty playlist that has a version still
		// returns Imported with an empty cue list.
		if (cues.Count == 0 &&
		    (cancelled ||
		     refresh is not null ||
		     result.Ok.ContentVersion.Length == 0))
		{
			return Nothing((cancelled ? APlayImportOutcome.Cancelled : APlayImportOutcome.NothingArrived));
		}

		// The fifth argument is true when Core gave no content version. The playlist's provider
		// reference is re-tagged as "aplay".
		return new(APlayImportOutcome.Imported,
		           cues,
		           ReplacementsIn(result.Ok),
		           cancelled,
		           result.Ok.ContentVersion.Length == 0,
		           ProviderReference.From(result.Ok.Playlist?.ProviderInfo) is { } providerInfo ? providerInfo with { Provider = "aplay" } : null);
	}

	private IReadOnlyList<ProPresenterCue> CuesFor(ContentProvider.ImportPresentation.Types.Result.Types.Ok written,
	                                               string                                                    workspacePath)
	{
		// Only Item nodes become playlist items. Items whose type PlaylistItemOf does not handle
		// come back null and are dropped by OfType.
		var items = written.PlaylistItems.Where(node => node.KindCase == PlaylistNode.KindOneofCase.Item)
		                   .Select(node => PlaylistItemOf(node, workspacePath))
		                   .OfType<PlaylistItem>()
		                   .ToList();

		var cues = new List<ProPresenterCue>();

		// Asks the factory for a new instance on each call; Deserialize fills the cues list from
		// the playlist items.
		_cueFactory().Deserialize(cues,
		                          items,
		                          null,
		                          false);

		return cues;
	}

	private static PlaylistItem? PlaylistItemOf(PlaylistNode node,
	                                            string       workspacePath)
	{
		var item = new PlaylistItem
		           {
			           Uuid      = node.Uuid,
			           Name      = node.Name,
			           IsHidden  = node.Item.IsHidden
		           };

		switch (node.Item.ItemTypeCase)
		{
			case PlaylistNode.Types.Item.ItemTypeOneofCase.Header:
				item.Header = node.Item.Header;
			break;
			case PlaylistNode.Types.Item.ItemTypeOneofCase.Cue:
				item.Cue = StampedAsAPlay(node.Item.Cue);
			break;
			case PlaylistNode.Types.Item.ItemTypeOneofCase.Presentation:
				// Cloned so that rewriting the path and provider does not change the message
				// inside Core's result.
				item.Presentation = node.Item.Presentation.Clone();
				item.Presentation.DocumentPath = DocumentPathOf(item.Presentation.DocumentPath.AbsoluteString, workspacePath)
				                                 .Serialize();
				ProviderInfo? provider = item.Presentation.Provider;
				if (provider is not null)
					provider.Provider = "aplay";
			break;
			default:
				return null;
		}

		return item;
	}

	/// <summary>
	/// Works on a clone and re-tags the provider of every action's media element as "aplay".
	/// Actions without media are skipped.
	/// </summary>
	private static Cue StampedAsAPlay(Cue cue)
	{
		Cue stamped = cue.Clone();

		foreach (ProviderInfo provider in stamped.Actions
		                                         .Select(action => action.Media?.Element?.Provider)
		                                         .OfType<ProviderInfo>())
			provider.Provider = "aplay";

		return stamped;
	}

	/// <summary>
	/// Maps Core's library-relative path to a file in the workspace. For example, "Songs/Hymn" in
	/// workspace "/W" gives "/W/Libraries/Songs/Hymn.pro" on Unix, with the slashes swapped for
	/// backslashes on Windows.
	/// </summary>
	public static RelativePath DocumentPathOf(string corePath,
	                                          string workspacePath)
	   => new(Path.Combine(workspacePath,
	                       "Libraries",
	                       corePath.Replace('/', Path.DirectorySeparatorChar) + ".pro"),
	          false);

	/// <summary>
	/// Adapts a delegate to IProgress and calls it on whatever thread Core reports from.
	/// Marshalling to the UI is left to Report.
	/// </summary>
	private sealed class Reporter: IProgress<ContentProvider.ImportPresentation.Types.Result.Types.Progress>
	{
		private readonly Action<ContentProvider.ImportPresentation.Types.Result.Types.Progress> _report;
		public Reporter(Action<ContentProvider.ImportPresentation.Types.Result.Types.Progress> report) => _report = report;
		public void Report(ContentProvider.ImportPresentation.Types.Result.Types.Progress value)       => _report(value);
	}

	/// <summary>
	/// Runs on the UI dispatcher and checks _running there, so late reports from a finished or
	/// superseded import are dropped. Core's Processed and Total counts are cast to int.
	/// </summary>
	private void Report(string serviceName, ContentProvider.ImportPresentation.Types.Result.Types.Progress progress, CancellationTokenSource import)
		=> _uiDispatcher.InvokeAsync(()  =>
		                             {
			                             if (ReferenceEquals(_running, import))
			                                 ProgressChanged?.Invoke(new(serviceName,
			                                                             progress.ItemName,
			                                                             (int)progress.Processed,
			                                                             (int)progress.Total));
		                             });

	/// <summary>
	/// The cancelled flag stays false even for a Cancelled outcome. The result has no cues, no
	/// replacements and no provider reference.
	/// </summary>
	private static APlayServiceImport Nothing(APlayImportOutcome outcome)
		=> new(outcome, Array.Empty<ProPresenterCue>(), null, false, false, null);

	/// <summary>
	/// Keeps only Update changes that carry both a document id and a presentation. Changes with any
	/// other action are ignored.
	/// </summary>
	private static IReadOnlyList<APlayPresentationReplacement> ReplacementsIn(ContentProvider.ImportPresentation.Types.Result.Types.Ok written)
	{
		return [.. written.PresentationChanges
		                  .Where(change => change.Action == ContentProvider.ImportPresentation.Types.Result.Types.PresentationChange.Types.Action.Update &&
		                                   change.DocumentId is not null                                                                             &&
		                                   change.Presentation is not null)
		                  .Select(change => new APlayPresentationReplacement(change.DocumentId.ToGuid(),
		                                                                     change.Presentation))];
	}

	private readonly Func<Task<ICoreContentProviderService>> _resolveService;
	private readonly IWorkspaceService _workspaceService;
	private readonly IApp              _app;
	private readonly IProPresenterResourceService _resources;
	private readonly Func<IProPresenterCueFactory>       _cueFactory;
	private readonly IUiDispatcher     _uiDispatcher;
	private readonly ILogger           _logger;
	/// <summary>
	/// The shared provider lookup that Service caches and replaces after a fault.
	/// </summary>
	private Task<ICoreContentProviderService>? _service;
	/// <summary>
	/// The cancellation source of the current import, or null when no import is running.
	/// </summary>
	private CancellationTokenSource? _running;
}
