/*
 * Completes a theme import by having the workspace import a legacy bundle, then waits until each
 * imported document is reported available before handing it to the import process. Availability
 * notifications fill per-document completion sources that the subscription and the wait share, so
 * it does not matter which comes first. Known workspace errors are rewrapped with user-facing
 * messages, and a wait longer than thirty seconds becomes an error. Media results are logged and
 * recorded per document, and imports from the media store or the what's new modal also add each
 * theme to the newly imported list.
 */
using System.Collections.Concurrent;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Interaction;
using Pro.CoreApplication.Workspace;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Entity.Persistence;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Themes;
using System.Reactive.Linq;
using System.IO;

namespace ProPresenter.DO.Import.Results;

public sealed class CoreThemeImportResult : IImportResult
{
    private const string NotImplementedPrefix = "Not implemented: ";
    private const string UnsupportedThemeContentPrefix = NotImplementedPrefix + "Theme bundle contains unsupported MediaBin or Presentation content:";
    private static readonly TimeSpan DocumentAvailabilityTimeout = TimeSpan.FromSeconds(30);
    private readonly string _sourcePath;
    private readonly ICloudWorkspaceService _workspaceService;
    private readonly IDocumentService _documentService;
    private readonly IThemeService _themeService;
    private readonly ICollectionStorage _collectionStorage;
    private readonly ulong _generation;
    private readonly Guid _operationId;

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
        var observedAvailability = new ConcurrentDictionary<Guid, TaskCompletionSource<bool>>();
        // Subscribing before the import starts catches notifications that arrive while the import
        // call is still running; the using disposes the subscription when the method ends.
        using var availabilitySubscription = _documentService.WhenDocumentAvailable.Subscribe(document =>
            observedAvailability.GetOrAdd(document.DocumentId, static _ => new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously)).TrySetResult(true));
        IReadOnlyList<ImportedLegacyBundleDocument> imported;
        try
        {
            imported = await _workspaceService.ImportLegacyBundleAsync(_sourcePath, string.Empty, _generation, _operationId, process.ImportCancellationToken);
        }
        catch (CommittedRepairRequiredException exception)
        {
            throw new WorkspaceApplicationException(exception.Message + " Imported themes may already be committed, but unpublished themes can remain invisible until ProPresenter restarts.", exception);
        }
        catch (WorkspaceApplicationException exception) when (exception.Error?.Description.StartsWith(UnsupportedThemeContentPrefix, StringComparison.Ordinal) == true)
        {
            // Strips the leading prefix, so a description that starts with the unsupported-content
            // text becomes that text without "Not implemented: ".
            throw new WorkspaceApplicationException(exception.Error.Description[NotImplementedPrefix.Length..], exception);
        }

        try
        {
            // GetOrAdd returns the existing source if the notification already came, or creates
            // one that the subscription completes later.
            await Task.WhenAll(imported.Select(document => observedAvailability.GetOrAdd(document.DocumentId,
                    static _ => new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously)).Task))
                .WaitAsync(DocumentAvailabilityTimeout, process.ImportCancellationToken);
        }
        catch (TimeoutException exception)
        {
            throw new WorkspaceApplicationException($"Core committed the imported themes, but Windows did not receive their availability notifications within {DocumentAvailabilityTimeout.TotalSeconds:0} seconds. Themes may remain invisible until ProPresenter restarts.", exception);
        }

        // Awaited before the imported documents are handed to the process.
        await _collectionStorage.SettleProjectionSchedulerAsync();

        foreach (var document in imported)
            process.ExpectImportedDocument(document.DocumentId);
        foreach (var document in imported)
        {
            CoreImportMediaLog.LogImportedMedia(DocumentType.Theme, document.LogicalPath, document.ImportedMediaCount, document.UnresolvedMediaCount);
            process.RecordUnresolvedMediaImport(document.LogicalPath, document.UnresolvedMediaCount);
        }

        switch (request.Source)
        {
            case ImportSource.MediaStore:
            case ImportSource.WhatsNewModal:
                // Other sources skip this step.
                foreach (var themeName in imported.Select(document => ResolveThemeName(document.LogicalPath)))
                    _themeService.AddNewlyImportedThemeAsync(new ImportedThemeModel(themeName, DateTime.Now, false)).ExecuteAsync();
                break;
        }
    }

    /// <summary>
    /// Uses the parent folder name when the path has one, so "Foo/Theme.pro" gives "Foo"; a bare
    /// "Foo.pro" has no parent and also gives "Foo".
    /// </summary>
    private static string ResolveThemeName(string logicalPath)
    {
        var parent = Path.GetDirectoryName(logicalPath);
        return !string.IsNullOrEmpty(parent) ? Path.GetFileName(parent) : Path.GetFileNameWithoutExtension(logicalPath);
    }
}
