/*
 * Connects a document service to an entity document registry. When a document id is requested, the
 * registry's full snapshot is loaded into the service. Incoming patches are imported into the
 * matching registry document. Both subscriptions are made in the constructor and kept in one
 * disposable collection, so disposing the syncer ends both.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Document;
using Pro.Entity;
using Pro.Entity.Persistence;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace ProPresenter.Data;

[Disposable(nameof(_disposables))]
public partial class CrdtStorageToCoreSyncer : IDisposable
{
	private readonly DisposableCollection _disposables;
	private readonly IDocumentService _documentService;
	private readonly IEntityDocumentRegistry _documentRegistry;

	public CrdtStorageToCoreSyncer(IDocumentService documentService, IEntityDocumentRegistry documentRegistry)
	{
		_documentService = documentService;
		_documentRegistry = documentRegistry;
		// SelectMany with FromAsync starts each request's async work as it arrives, so requests
		// can overlap. The empty subscriber only activates the pipeline.
		_disposables = DisposableCollection.Create(
			documentService.WhenDocumentRequested
				.SelectMany(id => Observable.FromAsync(() => SendRequestedAsync(id)))
				.Subscribe(_ => { }),
			documentService.WhenPatchReceived.Subscribe(ApplyPatch)
		);
	}

	private async Task SendRequestedAsync(Guid guid)
	{
		if (_documentRegistry.TryGet(guid, out var document))
			await SendDocumentAsync(guid, document);

		// This load with an empty collection runs whether or not the id was found in the registry.
		await _documentService.LoadAsync(guid, []);
	}

	private Task SendDocumentAsync(Guid guid, ICanExportSnapshot document) =>
		 _documentService.LoadAsync(guid, document.ExportFullSnapshot());

	private void ApplyPatch(DocumentPatch patch)
	{
		// Patches for ids missing from the registry are dropped without error.
		if (!_documentRegistry.TryGet(patch.DocumentId, out var document))
			return;

		document.Import(patch.Data);
	}
}
