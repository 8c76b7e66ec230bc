/*
 * Finishes a single-presentation import by asking the cloud workspace service to import the legacy
 * file under a preset document id, logical path and generation, then projecting the result.
 */
namespace ProPresenter.DO.Import.Results;

using System;
using System.Threading.Tasks;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using Pro.CoreApplication.Workspace;
using Pro.Entity.Persistence;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;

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

	public CorePresentationImportResult(
		string sourcePath,
		Guid documentId,
		string logicalPath,
		ICloudWorkspaceService workspaceService,
		ICorePresentationImportProjector projector,
		ulong generation,
		Guid operationId,
		string? mediaSourceRoot = null)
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

	public async Task CompleteImportAsync(
		IImportProcess process,
		IImportRequest request,
		string name,
		IUiDispatcher dispatcher)
	{
		// The optional media source root is passed through unchanged and may be null.
		var imported = await _workspaceService.ImportLegacyPresentationAsync(
			_sourcePath,
			_documentId,
			_logicalPath,
			_generation,
			_operationId,
			_mediaSourceRoot);
		// The imported document must keep the requested id; a different id throws before the
		// request, the process or the projector is touched.
		if (imported.DocumentId != _documentId)
		{
			throw new InvalidOperationException("Core imported the presentation with a different identity.");
		}

		// The final name is taken from the path that core returned, not from the requested logical
		// path.
		request.FinalName = System.IO.Path.GetFileName(imported.Path);
		CoreImportMediaLog.LogImportedMedia(DocumentType.Presentation, imported.Path, imported.ImportedMediaCount, imported.UnresolvedMediaCount);
		process.RecordUnresolvedMediaImport(imported.Path, imported.UnresolvedMediaCount);
		// The document is registered as expected before its projection is awaited.
		process.ExpectImportedDocument(imported.DocumentId);
		await _projector.ProjectAsync(
			imported.DocumentId,
			imported.Path,
			imported.Generation,
			imported.DurableVersionVector);
	}
}
