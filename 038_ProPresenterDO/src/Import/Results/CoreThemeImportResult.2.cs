/*
 * Imports the themes in a legacy package through Core and waits until Core has announced every
 * created document. Only then does it settle the projection, register the ids and log media. The
 * availability subscription opens before the import so that notifications arriving during it are
 * not missed. The subscriber and the waiter share one completion source per id, whichever creates
 * it first. Core failures are rewrapped as workspace exceptions carrying user-facing messages. For
 * imports from the media store or the what's-new modal, each theme is also recorded as newly
 * imported.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;

using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Interaction;
using Pro.CoreApplication.Workspace;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Entity.Persistence;

using ProPresenter.DO.Themes;

using Log = Pro.Common.Logging.Log;

namespace ProPresenter.DO.Import.Results;

/// <summary>
/// Imports legacy .proTheme packages through Core.
/// Unsupported constructs fail closed instead of creating degraded theme documents.
/// </summary>
public sealed class CoreThemeImportResult : IImportResult
{
	/// <summary>
	/// Removed from unsupported-content descriptions, so "Not implemented: gradient fills" reaches
	/// the user as "gradient fills".
	/// </summary>
	private const string NotImplementedPrefix = "Not implemented: ";

	private readonly string _sourcePath;
	private readonly ICloudWorkspaceService _workspaceService;
	private readonly IDocumentService _documentService;
	private readonly IThemeService _themeService;
	private readonly ICollectionStorage _collectionStorage;
	private readonly ulong _generation;
	private readonly Guid _operationId;
	/// <summary>
	/// Upper bound on waiting for all of the availability notifications together.
	/// </summary>
	private static readonly TimeSpan DocumentAvailabilityTimeout = TimeSpan.FromSeconds(30);

	public CoreThemeImportResult(string sourcePath, ICloudWorkspaceService workspaceService, IDocumentService documentService, IThemeService themeService, ICollectionStorage collectionStorage, ulong generation, Guid operationId)
	{
		_sourcePath = sourcePath;
		_workspaceService = workspaceService;
		_documentService = documentService;
		_themeService = themeService;
		_collectionStorage = collectionStorage;
		_generation = generation;
		_operationId = operationId;
	}

	public async Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher)
	{
		// Keyed by document id and shared between the subscription callback and the wait below.
		var observedAvailability = new ConcurrentDictionary<Guid, TaskCompletionSource<bool>>();
		// TrySetResult makes repeated notifications for an id harmless, and asynchronous
		// continuations keep awaiting code off the notifying thread.
		using var availabilitySubscription = _documentService.WhenDocumentAvailable.Subscribe(document => observedAvailability.GetOrAdd(document.DocumentId, _ => new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously)).TrySetResult(true));
		IReadOnlyList<ImportedLegacyBundleDocument> imported;
		try
		{
			// Target folders remain folder annotations. Core owns only canonical document paths.
			imported = await _workspaceService.ImportLegacyBundleAsync(_sourcePath, string.Empty, _generation, _operationId, process.ImportCancellationToken, false);
		}
		catch (CommittedRepairRequiredException exception)
		{
			// The original message is kept, with a note that committed themes may stay hidden
			// until restart.
			throw new WorkspaceApplicationException($"{exception.Message} Imported themes may already be committed, but unpublished themes can remain invisible until ProPresenter restarts.", exception);
		}
		catch (UnsupportedThemeContentException exception)
		{
			// Only the exact ordinal prefix is removed; any other description passes through
			// unchanged.
			var message = exception.Error.Description;
			throw new WorkspaceApplicationException(
				message.StartsWith(NotImplementedPrefix, StringComparison.Ordinal)
					? message.Substring(NotImplementedPrefix.Length)
					: message,
				exception);
		}

		try
		{
			// Ids already announced complete at once and the rest wait on the subscription; an
			// empty import finishes immediately.
			await Task.WhenAll(imported.Select(document =>
				observedAvailability.GetOrAdd(document.DocumentId, _ => new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously)).Task)
			).WaitAsync(DocumentAvailabilityTimeout, process.ImportCancellationToken);
		}
		catch (TimeoutException exception)
		{
			// Only the timeout is rewrapped; cancellation through the import token is not caught
			// here and propagates.
			throw new WorkspaceApplicationException($"Core committed the imported themes, but Windows did not receive their availability notifications within {DocumentAvailabilityTimeout.TotalSeconds:0} seconds. Themes may remain invisible until ProPresenter restarts.", exception);
		}
		// Availability notifications are delivered before the durable projection is atomically visible.
		await _collectionStorage.SettleProjectionSchedulerAsync();
		// Ids are registered only after availability and the settled projection, and before any
		// media logging.
		foreach (var document in imported)
		{
			process.ExpectImportedDocument(document.DocumentId);
		}
		foreach (var document in imported)
		{
			CoreImportMediaLog.LogImportedMedia(DocumentType.Theme, document.LogicalPath, document.ImportedMediaCount, document.UnresolvedMediaCount);
			process.RecordUnresolvedMediaImport(document.LogicalPath, document.UnresolvedMediaCount);
		}

		// Imports from any other source skip the newly imported list.
		switch (request.Source)
		{
			case ImportSource.MediaStore:
			case ImportSource.WhatsNewModal:
			{
				foreach (var themeName in imported.Select(document => ResolveThemeName(document.LogicalPath)))
				{
					// The returned operation is started with ExecuteAsync and not awaited, and
					// each entry is stamped with the current local time.
					_themeService.AddNewlyImportedThemeAsync(new ImportedThemeModel(themeName, DateTime.Now, false, false)).ExecuteAsync();
				}
				break;
			}
		}
	}

	/// <summary>
	/// Uses the parent folder name when there is one, otherwise the file name without its
	/// extension: Themes/Blue/theme.pro gives Blue, and Blue.pro also gives Blue.
	/// </summary>
	private static string ResolveThemeName(string logicalPath)
	{
		var parent = Path.GetDirectoryName(logicalPath);
		return string.IsNullOrEmpty(parent) ? Path.GetFileNameWithoutExtension(logicalPath) : Path.GetFileName(parent);
	}
}
