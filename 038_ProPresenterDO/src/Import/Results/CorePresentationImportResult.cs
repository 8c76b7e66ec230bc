/*
 * Imports one legacy presentation file as a document with a fixed identity and logical path,
 * overwriting an existing document when ReplaceDocumentId is set. CompleteImportAsync runs the
 * import and rejects a result whose identity differs from the requested one. It then sets the
 * request's final name, logs and records media counts, and registers the document as expected.
 * Finally it projects the document either as new or as a replacement, depending on what the
 * workspace reports.
 */
namespace ProPresenter.DO.Import.Results;

using System;
using System.IO;
using System.Threading.Tasks;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using Pro.Entity.Persistence;
using ProPresenter.DO.Import.Requests;

/// <summary>
/// Imports a complete legacy presentation document, either as a new document or as a
/// replacement of an existing one, and projects the imported result.
/// </summary>
public sealed class CorePresentationImportResult(
	string sourcePath,
	Guid documentId,
	string logicalPath,
	ICloudWorkspaceService workspaceService,
	ICorePresentationImportProjector projector,
	ulong generation,
	Guid operationId,
	string? mediaSourceRoot = null,
	Guid? replaceDocumentId = null) : IImportResult
{
	/// <summary>
	/// The identity of the existing presentation that the import replaces, if any.
	/// </summary>
	public Guid? ReplaceDocumentId { get; } = replaceDocumentId;

	/// <summary>
	/// This is the path that was asked for. FinalName comes from the imported logical path, which
	/// may differ.
	/// </summary>
	public string RequestedPath { get; } = logicalPath;

	public async Task CompleteImportAsync(
		IImportProcess process,
		IImportRequest request,
		string name,
		IUiDispatcher dispatcher)
	{
		var imported = await ImportAsync().ConfigureAwait(true);
		// A mismatch throws after the workspace import has run, but before anything is recorded or
		// projected.
		if (imported.DocumentId != documentId)
		{
			throw new InvalidOperationException("Core imported the presentation with a different identity.");
		}

		request.FinalName = Path.GetFileName(imported.LogicalPath);
		CoreImportMediaLog.LogImportedMedia(DocumentType.Presentation, imported.LogicalPath,
			imported.ImportedMediaCount, imported.UnresolvedMediaCount);
		process.RecordUnresolvedMediaImport(imported.LogicalPath, imported.UnresolvedMediaCount);
		process.ExpectImportedDocument(imported.DocumentId);
		// The projection kind follows the workspace's ReplacedDocumentId, not ReplaceDocumentId.
		if (imported.ReplacedDocumentId is { } replacedDocumentId)
		{
			await projector.ProjectReplacementAsync(
				replacedDocumentId,
				imported.DocumentId,
				imported.LogicalPath,
				imported.Generation,
				imported.DurableVersionVector).ConfigureAwait(true);
		}
		else
		{
			await projector.ProjectAsync(
				imported.DocumentId,
				imported.LogicalPath,
				imported.Generation,
				imported.DurableVersionVector).ConfigureAwait(true);
		}
	}

	private async Task<ImportedLegacyPresentation> ImportAsync()
	{
		// A replacement passes the expected existing id. Overwrite failures are rewrapped with the
		// file name including its extension, e.g. "Songs/Grace.pro" gives "Grace.pro".
		if (ReplaceDocumentId is { } replacedDocumentId)
		{
			try
			{
				return await workspaceService.ImportLegacyPresentationAsync(
					sourcePath,
					documentId,
					logicalPath,
					generation,
					operationId,
					mediaSourceRoot,
					preserveDocumentIdentity: true,
					expectedExistingDocumentId: replacedDocumentId).ConfigureAwait(true);
			}
			catch (PresentationOverwriteFailedException ex)
			{
				Log.Error(ex);
				throw new SameNamePresentationOverwriteFailedException(Path.GetFileName(logicalPath), ex);
			}
		}

		return await workspaceService.ImportLegacyPresentationAsync(
			sourcePath,
			documentId,
			logicalPath,
			generation,
			operationId,
			mediaSourceRoot,
			preserveDocumentIdentity: true).ConfigureAwait(true);
	}
}
