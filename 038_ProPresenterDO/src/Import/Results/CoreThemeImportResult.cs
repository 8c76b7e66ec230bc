/*
 * Runs a legacy theme bundle import through the workspace service and publishes the committed
 * themes to the theme services. Availability notifications are subscribed to before the import
 * starts, and both the handler and the waiting code use GetOrAdd on one dictionary, so a
 * notification that arrives before the waiter still completes the same source. After every
 * imported document is announced and projections settle, the process is told which documents to
 * expect and how much media went unresolved. Imports from the media store or the what's-new modal
 * also add each theme as newly imported.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using ProPresenter.DO.Themes;
using Pro.CoreApplication.Document.Interaction;
using Pro.CoreApplication.Workspace;
using Pro.Common.Dispatcher;
using Pro.Common.Background;
using Pro.CoreApplication.Document;
using Pro.Entity.Persistence;
using DocumentType = Pro.Entity.Persistence.DocumentType;
using SysPath = System.IO.Path;

namespace ProPresenter.DO.Import.Results {
	/// <summary>Publishes Core-committed bundles to the existing Windows theme services.</summary>
	public sealed class CoreThemeImportResult : IImportResult {
		public CoreThemeImportResult(string sourcePath, ICloudWorkspaceService workspaceService, IDocumentService documentService, IThemeService themeService,
			ICollectionStorage collectionStorage, ulong generation, Guid operationId) {
			_sourcePath = sourcePath;
			_workspaceService = workspaceService;
			_documentService = documentService;
			_themeService = themeService;
			_collectionStorage = collectionStorage;
			_generation = generation;
			_operationId = operationId;
		}

		public async Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher) {
			var observedAvailability = new ConcurrentDictionary<Guid, TaskCompletionSource<bool>>();
			// RunContinuationsAsynchronously keeps awaiting code from running inline on the thread
			// that raised the notification.
			IDisposable availabilitySubscription = _documentService.WhenDocumentAvailable.Subscribe(document =>
				observedAvailability.GetOrAdd(document.DocumentId,
					_ => new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously)).TrySetResult(true));

			try {
				IReadOnlyList<ImportedLegacyBundleDocument> imported;
				try {
					imported = await _workspaceService.ImportLegacyBundleAsync(_sourcePath, string.Empty,
						_generation, _operationId, process.ImportCancellationToken, false);
				} catch(CommittedRepairRequiredException e) {
					throw new WorkspaceApplicationException(
						e.Message + " Imported themes may already be committed, but unpublished themes can remain invisible until ProPresenter restarts.", e);
				} catch(UnsupportedThemeContentException e) {
					var description = e.Error.Description;
					throw new WorkspaceApplicationException(
						description.StartsWith(NotImplementedPrefix, StringComparison.Ordinal) ? description[NotImplementedPrefix.Length..] : description, e);
				}
				try {
					// Wait until every committed theme has been announced as available.
					await Task.WhenAll(imported.Select(document => observedAvailability.GetOrAdd(document.DocumentId,
						_ => new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously)).Task))
						.WaitAsync(DocumentAvailabilityTimeout, process.ImportCancellationToken);
				} catch(TimeoutException e) {
					throw new WorkspaceApplicationException(
						$"Core committed the imported themes, but Windows did not receive their availability notifications within {DocumentAvailabilityTimeout.TotalSeconds:0} seconds. Themes may remain invisible until ProPresenter restarts.", e);
				}
				// Awaited only after every availability notification has arrived and before the
				// process hears of any imported document.
				await _collectionStorage.SettleProjectionSchedulerAsync();
				// Every document is registered as expected before any media count is recorded in
				// the loop below.
				foreach(ImportedLegacyBundleDocument document in imported) process.ExpectImportedDocument(document.DocumentId);
				foreach(ImportedLegacyBundleDocument document in imported) {
					CoreImportMediaLog.LogImportedMedia(DocumentType.Theme, document.LogicalPath,
						document.ImportedMediaCount, document.UnresolvedMediaCount);
					process.RecordUnresolvedMediaImport(document.LogicalPath, document.UnresolvedMediaCount);
				}
				// Any other source publishes nothing to the theme service.
				switch(request.Source) {
					case ImportSource.MediaStore:
					case ImportSource.WhatsNewModal:
						foreach(var themeName in imported.Select(document => ResolveThemeName(document.LogicalPath)))
							_themeService.AddNewlyImportedThemeAsync(new ImportedThemeModel(themeName, DateTime.Now, false, false)).ExecuteAsync();
						break;
				}
			} finally {
				// Disposal in finally ends the subscription on success, failure and cancellation
				// alike.
				availabilitySubscription?.Dispose();
			}
		}

		/// <summary>
		/// A path with a directory takes the directory's name ("Themes/Sunset/Theme.json" gives
		/// "Sunset"); a bare file name drops its extension ("Sunset.theme" gives "Sunset").
		/// </summary>
		private static string ResolveThemeName(string logicalPath) {
			string directory = SysPath.GetDirectoryName(logicalPath);
			return string.IsNullOrEmpty(directory) ? SysPath.GetFileNameWithoutExtension(logicalPath) : SysPath.GetFileName(directory);
		}

		private readonly string _sourcePath;
		private readonly ICloudWorkspaceService _workspaceService;
		private readonly IDocumentService _documentService;
		private readonly IThemeService _themeService;
		private readonly ICollectionStorage _collectionStorage;
		private readonly ulong _generation;
		private readonly Guid _operationId;
		private const string NotImplementedPrefix = "Not implemented: ";
		private static readonly TimeSpan DocumentAvailabilityTimeout = TimeSpan.FromSeconds(30);
	}
}
