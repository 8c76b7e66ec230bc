/*
 * Two import results hand legacy presentations to the Core workspace service and then publish what
 * it created. The single-file result imports one source under a preassigned document id and
 * rejects a result that comes back under another id. It then names the request after the returned
 * path. The bundle result imports every presentation in a bundle and registers each id as expected
 * before logging and projecting them one at a time. For file requests it then runs the playlist
 * and completion steps itself on the UI dispatcher. Both use the shared media log and the
 * projector, whose receipt check can throw out of CompleteImportAsync.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Pro.CoreApplication.Workspace;
using Pro.Common.Dispatcher;
using Pro.Entity.Persistence;

using ProPresenter.DO.Import.Requests;

namespace ProPresenter.DO.Import.Results;

/// <summary>
/// Imports one legacy presentation through Core. Core owns the canonical document path.
/// </summary>
public sealed class CorePresentationImportResult : IImportResult
{
	private readonly string _sourcePath;
	private readonly Guid _documentId;
	private readonly string _logicalPath;
	private readonly ICloudWorkspaceService _workspaceService;
	private readonly ICorePresentationImportProjector _projector;
	private readonly ulong _generation;
	private readonly Guid _operationId;
	private readonly string? _mediaSourceRoot;

	public CorePresentationImportResult(string sourcePath, Guid documentId, string logicalPath, ICloudWorkspaceService workspaceService, ICorePresentationImportProjector projector, ulong generation, Guid operationId, string? mediaSourceRoot = null)
	{
		_sourcePath = sourcePath;
		_documentId = documentId;
		_logicalPath = logicalPath;
		_workspaceService = workspaceService;
		_projector = projector;
		_generation = generation;
		_operationId = operationId;
		_mediaSourceRoot = mediaSourceRoot;
	}

	public async Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher)
	{
		// Later steps use the logical path Core returns rather than _logicalPath, since Core owns
		// the canonical path.
		var imported = await _workspaceService.ImportLegacyPresentationAsync(_sourcePath, _documentId, _logicalPath, _generation, _operationId, _mediaSourceRoot, true);
		// This identity check comes before the request is renamed or anything is logged,
		// registered or projected.
		if (imported.DocumentId != _documentId)
		{
			throw new InvalidOperationException("Core imported the presentation with a different identity.");
		}

		// Only the file name is kept: a logical path such as Songs/Hymn.pro gives a final name of
		// Hymn.pro.
		request.FinalName = Path.GetFileName(imported.LogicalPath);
		CoreImportMediaLog.LogImportedMedia(DocumentType.Presentation, imported.LogicalPath, imported.ImportedMediaCount, imported.UnresolvedMediaCount);
		process.RecordUnresolvedMediaImport(imported.LogicalPath, imported.UnresolvedMediaCount);
		// The id is registered as expected before projection makes the document available in the
		// library.
		process.ExpectImportedDocument(imported.DocumentId);
		// Projection verifies the receipt and can throw, after the rename, the log entry and the
		// expected id have already been applied.
		await _projector.ProjectAsync(imported.DocumentId, imported.LogicalPath, imported.Generation, imported.DurableVersionVector);
	}
}

/// <summary>
/// Imports a whole legacy bundle into _destinationPath and exposes the names of the presentations
/// it produced.
/// </summary>
public sealed class CorePresentationBundleImportResult : IImportResult
{
	private readonly string _sourcePath;
	private readonly string _destinationPath;
	private readonly ICloudWorkspaceService _workspaceService;
	private readonly ICorePresentationImportProjector _projector;
	private readonly ulong _generation;
	private readonly Guid _operationId;

	/// <summary>
	/// Stays empty until every document has been projected, then holds one entry per imported
	/// document, named by the file name of its logical path.
	/// </summary>
	public System.Collections.Generic.IReadOnlyList<ImportedPresentation> ImportedPresentations { get; private set; } = Array.Empty<ImportedPresentation>();

	public CorePresentationBundleImportResult(string sourcePath, string destinationPath, ICloudWorkspaceService workspaceService, ICorePresentationImportProjector projector, ulong generation, Guid operationId)
	{
		_sourcePath = sourcePath;
		_destinationPath = destinationPath;
		_workspaceService = workspaceService;
		_projector = projector;
		_generation = generation;
		_operationId = operationId;
	}

	public async Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher)
	{
		// The default cancellation token is passed, so this import cannot be cancelled through the
		// process token.
		var imported = await _workspaceService.ImportLegacyBundleAsync(_sourcePath, _destinationPath, _generation, _operationId, default, true);
		// Every document is marked expected before any is logged or projected, so a failure
		// partway still leaves all ids registered.
		foreach (var document in imported)
		{
			process.ExpectImportedDocument(document.DocumentId);
		}
		foreach (var document in imported)
		{
			CoreImportMediaLog.LogImportedMedia(DocumentType.Presentation, document.LogicalPath, document.ImportedMediaCount, document.UnresolvedMediaCount);
			process.RecordUnresolvedMediaImport(document.LogicalPath, document.UnresolvedMediaCount);
			// Projection runs sequentially; a receipt mismatch throws, leaves later documents
			// unprojected and leaves ImportedPresentations empty.
			await _projector.ProjectAsync(document.DocumentId, document.LogicalPath, document.Generation, document.DurableVersionVector);
		}
		var importedPresentations = new System.Collections.Generic.List<ImportedPresentation>();
		importedPresentations.AddRange(imported.Select(document => new ImportedPresentation(Path.GetFileName(document.LogicalPath))));
		ImportedPresentations = importedPresentations.ToArray();

		// Only file requests carry a completion callback and a playlist flag; other request types
		// stop after projection.
		if (request is not FileImportRequest fileRequest)
		{
			return;
		}

		// The same callback is not allowed to add the same child to a playlist twice.
		var completeCallback = fileRequest.CompleteCallback;
		var shouldAddToPlaylist = fileRequest.ShouldAddItemToPlaylist;
		// Both values are cleared on the request after being copied locally, and the loop below
		// uses only the copies.
		fileRequest.CompleteCallback = null;
		fileRequest.ShouldAddItemToPlaylist = false;
		// An exception thrown inside stops the loop at that presentation, so the ones after it get
		// neither a playlist entry nor a callback.
		dispatcher.Invoke(() =>
		{
			foreach (var importedPresentation in ImportedPresentations)
			{
				if (shouldAddToPlaylist && process.SelectedPlaylist is not null)
				{
					// Cues are matched by name ignoring case, so Hymn.pro finds a cue named
					// HYMN.PRO; a null selected library yields no cue and throws below.
					var libraryCue = process.SelectedLibrary?.FirstOrDefault(cue => string.Equals(cue.Name, importedPresentation.Name, StringComparison.OrdinalIgnoreCase));
					if (libraryCue is null)
					{
						// Successful projection must make the child immediately playlist-eligible.
						throw new InvalidOperationException("Projected presentation '" + importedPresentation.Name + "' was not registered in the selected library.");
					}
					ImportPrompt.AddToPlaylist(libraryCue, process.SelectedPlaylist);
				}
				// The callback runs for each presentation, whether or not it was added to a
				// playlist.
				completeCallback?.Invoke(importedPresentation);
			}
		});
	}
}
