/*
 * Turns theme files and legacy template or template bundle files into CoreThemeImportResult
 * objects, without reading the files here. The handler runs synchronously and returns a completed
 * ValueTask. For each request it sets the Importing status and fills in a missing final name. It
 * then hands the file path, its services, the snapshot generation and the operation ID to the
 * result. A failure on one request is logged and reported as an ErrorResult, and the loop moves on
 * to the next request.
 */
using ProPresenter.DO.Import.DTO;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Entity.Persistence;
using Pro.Entity.Template;
using Pro.Localization;
using System;
using System.Collections.Concurrent;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Handlers
{
  public class CoreThemeHandler : IRequestHandler
  {
    private readonly ICloudWorkspaceService _workspaceService;
    private readonly IDocumentService _documentService;
    private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
    private readonly IThemeService _themeService;
    private readonly ICollectionStorage _collectionStorage;

    public CoreThemeHandler(
      ICloudWorkspaceService workspaceService,
      IDocumentService documentService,
      IAuthoritativeDocumentSnapshotProvider snapshotProvider,
      IThemeService themeService,
      ICollectionStorage collectionStorage)
    {
      _workspaceService = workspaceService;
      _documentService = documentService;
      _snapshotProvider = snapshotProvider;
      _themeService = themeService;
      _collectionStorage = collectionStorage;
    }

    public bool CanHandle(IImportRequest request)
    {
      // Accepts the theme extension plus the Pro4, Pro5 and Pro6 template and template bundle
      // extensions; non-file requests are refused.
      return request is FileImportRequest fileRequest && (
        FilenameExtensions.IsProThemeFile(fileRequest.Filename) ||
        FilenameExtensions.IsPro4TemplateFile(fileRequest.Filename) ||
        FilenameExtensions.IsPro5TemplateFile(fileRequest.Filename) ||
        FilenameExtensions.IsPro6TemplateFile(fileRequest.Filename) ||
        FilenameExtensions.IsPro4TemplateBundleFile(fileRequest.Filename) ||
        FilenameExtensions.IsPro5TemplateBundleFile(fileRequest.Filename) ||
        FilenameExtensions.IsPro6TemplateBundleFile(fileRequest.Filename));
    }

    public ValueTask HandleAsync(
      ImportProcess process,
      IProCoreInstance proCore,
      IImportRequest[] requests,
      UpdateStatusDelegate updateStatus,
      HandlingCompleteDelegate handlingComplete,
      AddRequestDelegate addRequest)
    {
      Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
      // default is an already completed ValueTask, since Handle finishes all its work before
      // returning.
      return default;
    }

    private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
      foreach (FileImportRequest request in requests.Cast<FileImportRequest>())
      {
        // Cancellation is checked before each request, so requests after a cancel get no status
        // and no result.
        if (process.ImportCanceled)
          return;

        updateStatus(request, ImportStatus.Importing);

        try
        {
          // A blank or whitespace-only final name falls back to the sanitized filename; a name
          // that is already set is kept.
          if (string.IsNullOrWhiteSpace(request.FinalName))
            request.FinalName = request.SanitizedFilename;

          // The generation is read for each request at the moment its result is built, so each
          // result records the snapshot that was current then.
          handlingComplete(request, RequestHandlerType.Theme, new CoreThemeImportResult(
            request.FullName,
            _workspaceService,
            _documentService,
            _themeService,
            _collectionStorage,
            _snapshotProvider.Generation,
            request.OperationId));
        }
        catch (Exception ex)
        {
          Log.Error(ex);
          handlingComplete(request, RequestHandlerType.Theme, new ErrorResult(
            LocalizedStrings.Get("IMPORT_ERROR_IMPORT_FAILED_description"), ex.Message));
        }
      }
    }
  }
}
