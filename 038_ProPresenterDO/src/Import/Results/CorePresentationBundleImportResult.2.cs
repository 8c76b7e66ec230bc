/*
 * Finishes a bundle import by handing the whole bundle to the cloud workspace service, then
 * projecting each resulting document and reporting the imported presentation names. Every document
 * id is registered with the process before the first projection runs. After that, each document's
 * media counts are logged and recorded, and its projection is awaited in turn. For file requests,
 * the request's completion callback and playlist flag are taken over here and applied on the UI
 * dispatcher once per imported presentation.
 */
namespace ProPresenter.DO.Import.Results;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Librarian;
using Pro.Entity.Persistence;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;

public sealed class CorePresentationBundleImportResult : IImportResult
{
	private readonly string _sourcePath;
	private readonly string _destinationPath;
	private readonly ICloudWorkspaceService _workspaceService;
	private readonly ICorePresentationImportProjector _projector;
	private readonly ulong _generation;
	private readonly Guid _operationId;

	public IReadOnlyList<ImportedPresentation> ImportedPresentations { get; private set; } = Array.Empty<ImportedPresentation>();

	public CorePresentationBundleImportResult(
		string sourcePath,
		string destinationPath,
		ICloudWorkspaceService workspaceService,
		ICorePresentationImportProjector projector,
		ulong generation,
		Guid operationId)
	{
		_sourcePath = sourcePath;
		_destinationPath = destinationPath;
		_workspaceService = workspaceService;
		_projector = projector;
		_generation = generation;
		_operationId = operationId;
	}

	public async Task CompleteImportAsync(
		IImportProcess process,
		IImportRequest request,
		string name,
		IUiDispatcher dispatcher)
	{
		var imported = await _workspaceService.ImportLegacyBundleAsync(
			_sourcePath,
			_destinationPath,
			_generation,
			_operationId);
		foreach (var document in imported)
		{
			process.ExpectImportedDocument(document.DocumentId);
		}

		foreach (var document in imported)
		{
			CoreImportMediaLog.LogImportedMedia(DocumentType.Presentation, document.LogicalPath, document.ImportedMediaCount, document.UnresolvedMediaCount);
			process.RecordUnresolvedMediaImport(document.LogicalPath, document.UnresolvedMediaCount);
			await _projector.ProjectAsync(
				document.DocumentId,
				document.LogicalPath,
				document.Generation,
				document.DurableVersionVector);
		}

		// Names come from the file part of each logical path, so a document at "Songs/Hymn.pro" is
		// listed as "Hymn.pro".
		var imports = new List<ImportedPresentation>(
			imported.Select(document => new ImportedPresentation(Path.GetFileName(document.LogicalPath))));
		ImportedPresentations = imports.ToArray();
		if (request is not FileImportRequest fileRequest)
		{
			return;
		}

		// The callback and flag are captured and then cleared on the request, so anything reading
		// the request later finds neither, and they are applied only in the loop below.
		var completeCallback = fileRequest.CompleteCallback;
		var shouldAddToPlaylist = fileRequest.ShouldAddItemToPlaylist;
		fileRequest.CompleteCallback = null;
		fileRequest.ShouldAddItemToPlaylist = false;
		dispatcher.Invoke(() =>
		{
			foreach (var importedPresentation in ImportedPresentations)
			{
				if (shouldAddToPlaylist && process.SelectedPlaylist != null)
				{
					// Cues are matched by case-insensitive name; a missing selected library or an
					// unmatched name throws inside the dispatcher call.
					var cue = process.SelectedLibrary?.FirstOrDefault(
						cue => string.Equals(cue.Name, importedPresentation.Name, StringComparison.OrdinalIgnoreCase));
					if (cue is null)
					{
						throw new InvalidOperationException($"Projected presentation '{importedPresentation.Name}' was not registered in the selected library.");
					}
					ImportPrompt.AddToPlaylist(cue, process.SelectedPlaylist);
				}

				completeCallback?.Invoke(importedPresentation);
			}
		});
	}
}
