/*
 * Imports media files through the cloud workspace service and ties each file's resulting asset to
 * a media model. HandleAsync walks the batch and passes each request to
 * HandleCoreAuthoritativeAsync. That method picks a path by the request's import intent: a new
 * occurrence, a relink of an existing model's asset, or attaching an existing occurrence. A new
 * occurrence is checked against the identity and placement the service returns, its local path is
 * resolved and stored in the process's ImportedMediaPaths, and the model is updated on the UI
 * dispatcher. Every rejection is an InvalidOperationException, which HandleAsync reports as an
 * ErrorResult for that request alone.
 */
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Media;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.DO.Storage;
using ProPresenterCore.ProCore.Interop;
using System;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Pro.Localization;

namespace ProPresenter.DO.Import.Handlers
{
  public class CoreMediaImportHandler : IRequestHandler
  {
    private IMediaFactory _mediaFactory;
    private readonly ICloudWorkspaceService _workspaceService;
    private readonly IDocumentService _documentService;
    private readonly IUiDispatcher _dispatcher;
    private readonly IFileSystem _fileSystem;
    private readonly IFileCreator _fileCreator;

    public CoreMediaImportHandler(
      IMediaFactory MediaFactory,
      ICloudWorkspaceService WorkspaceService,
      IDocumentService DocumentService,
      IUiDispatcher Dispatcher,
      IFileSystem FileSystem,
      IFileCreator FileCreator)
    {
      _mediaFactory = MediaFactory;
      _workspaceService = WorkspaceService;
      _documentService = DocumentService;
      _dispatcher = Dispatcher;
      _fileSystem = FileSystem;
      _fileCreator = FileCreator;
    }

    /// <summary>
    /// Accepts only file requests whose filename passes IsMediaFile. HandleAsync's Cast relies on
    /// this, because any other request type in the batch would throw while the loop enumerates,
    /// outside the per-request try.
    /// </summary>
    public bool CanHandle(IImportRequest request)
    {
      return request is FileImportRequest fileImportRequest
        && FilenameExtensions.IsMediaFile(fileImportRequest.Filename);
    }

    public async ValueTask HandleAsync(
      ImportProcess process,
      IProCoreInstance proCore,
      IImportRequest[] requests,
      UpdateStatusDelegate updateStatus,
      HandlingCompleteDelegate handlingComplete,
      AddRequestDelegate addRequest)
    {
      foreach (FileImportRequest fileImportRequest in requests.Cast<FileImportRequest>())
      {
        // Cancellation is checked before each request, so a request already in progress finishes
        // and the rest of the batch is left unreported.
        if (process.ImportCanceled)
          return;

        try
        {
          // The request gets the intent's result here or, if anything in its import throws, an
          // ErrorResult from the catch; one failing request does not stop the batch.
          handlingComplete(fileImportRequest, RequestHandlerType.Media, await HandleCoreAuthoritativeAsync(process, fileImportRequest).ConfigureAwait(false));
        }
        catch (Exception ex)
        {
          Pro.Common.Logging.Log.Error(ex, "Core media import failed.", Pro.Common.Logging.LogCategory.CLOUD, false);
          // The two localized strings are joined with spaces and end with a period; Trim removes
          // the space added before the first one. The exception's own message goes in separately
          // as the detail.
          handlingComplete(fileImportRequest, RequestHandlerType.Media, new ErrorResult(
            (" " + LocalizedStrings.Get("IMPORT_ERROR_IMPORT_MEDIA_description", Array.Empty<object>()) + " " +
            LocalizedStrings.Get("IMPORT_ERROR_IMPORT_library_or_playlist_description", Array.Empty<object>()) + ".").Trim(),
            ex.Message));
        }
      }
    }

    private async Task<IImportResult> HandleCoreAuthoritativeAsync(
      ImportProcess process,
      FileImportRequest request)
    {
      IImportResult result;
      // Every intent needs the operation ID, since the workspace calls carry it and the
      // new-occurrence path checks the returned identity against it.
      if (request.OperationId == Guid.Empty)
      {
        throw new InvalidOperationException("Core media import requires an operation ID.");
      }

      switch (request.ImportIntent)
      {
        // Media added from a slide, a presentation's or a fill's files, a chord chart and a video
        // input's thumbnail are new occurrences too.
        case MediaImportIntent.NewOccurrence:
        case MediaImportIntent.UseAsIs:
        case MediaImportIntent.UsingMetadata:
        case MediaImportIntent.ReferenceOnly:
        case MediaImportIntent.ChordChart:
        case MediaImportIntent.VideoInputThumbnail:
          // These six intents share one path: ImportNewOccurrenceAsync returns the imported model,
          // which is wrapped as a media management result.
          result = new MediaManagementFileImportResult(await ImportNewOccurrenceAsync(process, request).ConfigureAwait(false));
          break;
        case MediaImportIntent.Relink:
          // Relink returns its own FileImportResult unwrapped, because it produces no new model.
          result = await RelinkOccurrenceAsync(request).ConfigureAwait(false);
          break;
        case MediaImportIntent.ManageExistingOccurrence:
          result = new MediaManagementFileImportResult(await AttachExistingOccurrenceAsync(request).ConfigureAwait(false));
          break;
        case MediaImportIntent.LegacySourceUpdate:
          throw new InvalidOperationException("Legacy media source updates are not allowed under Core persistence authority.");
        default:
          throw new InvalidOperationException($"Unknown media import intent: {request.ImportIntent}.");
      }

      return result;
    }

    private async Task<FileMediaBase> ImportNewOccurrenceAsync(
      ImportProcess process,
      FileImportRequest request)
    {
      FileMediaBase existingMedia = request.ExistingMedia;
      // An existing model on the request is reused as is. Otherwise a new audio model or an empty
      // file model is created, and OverrideMediaId is passed to the factory either way.
      FileMediaBase media = existingMedia ?? (request.ImportAsAudio
        ? _mediaFactory.CreateAudioMedia(request.OverrideMediaId)
        : _mediaFactory.CreateEmptyFileMedia(request.FullName, request.OverrideMediaId));

      // Theme folders and workspaces with a cloud ID always get managed placement, whatever the
      // request asked for. A chord chart is kept among the imported media, as a PDF's page is.
      bool forceManagedMedia = request.ForceManageMedia || ImportHelper.IsThemeTargetFolder(request.TargetFolder)
        || request.ImportIntent == MediaImportIntent.ChordChart;
      // The active workspace can only raise the flag, never clear it. For example, a request that
      // asks for no forcing still imports as managed into a cloud-backed workspace.
      if (ActiveWorkspaceRequiresManagedPlacement())
        forceManagedMedia = true;

      ImportedMediaAsset imported = await _workspaceService.ImportMediaAssetAsync(request.FullName, media.ID, new Guid?(request.OperationId), forceManagedMedia).ConfigureAwait(false);
      // The service's answer must match the request: the same operation ID, a reference ID equal
      // to the model's ID, and a non-empty asset ID. Any mismatch aborts before the model or
      // ImportedMediaPaths is touched.
      if (imported.OperationId != request.OperationId || imported.ReferenceId != media.ID || imported.AssetId == Guid.Empty)
      {
        throw new InvalidOperationException("Core media import returned different identity.");
      }

      // A managed-only import that comes back unmanaged is rejected. The reverse, an unforced
      // import placed as managed, is accepted.
      if (forceManagedMedia && !imported.IsManaged)
      {
        throw new InvalidOperationException("Core media import returned an unmanaged path for a managed-only import.");
      }

      // Managed paths come back relative to the workspace root and unmanaged ones as absolute
      // paths; both are resolved to a full path here.
      string localPath = imported.IsManaged
        ? ResolveManagedPath(imported.LocalPath)
        : ResolveUnmanagedPath(imported.LocalPath);
      // Keyed by the model's ID, so importing the same ID again within one process replaces the
      // earlier path.
      process.ImportedMediaPaths[media.ID] = localPath;

      FileMediaBase importedMedia = media;

      // The model is changed on the UI dispatcher only after all checks pass: first it takes the
      // identity the service returned, then its source is pointed at the resolved path.
      _dispatcher.Invoke(() =>
      {
        importedMedia.ApplyAuthoritativeIdentity(
          imported.ReferenceId,
          imported.AssetId,
          "1");
        importedMedia.UpdateSource(
          true,
          (RelativePath)localPath,
          true);
      });

      return media;
    }

    private async Task<FileMediaBase> AttachExistingOccurrenceAsync(FileImportRequest request)
    {
      FileMediaBase media = request.ExistingMedia
        ?? throw new InvalidOperationException("Managing an existing media occurrence requires an existing model.");

      ProjectedMediaOccurrenceLocation occurrence = default;
      // The document must know where this model occurs, and that location's occurrence ID must
      // equal the model's ID. A failed lookup or a null location throws before the service is
      // called.
      if (!_documentService.TryGetMediaOccurrenceLocation(media.ID, out occurrence)
        || occurrence == null
        || occurrence.OccurrenceId != media.ID)
      {
        throw new InvalidOperationException(
          "Managing an existing media occurrence requires complete Core projection identity.");
      }

      // The file is imported and attached at that known location; this handler returns the
      // existing model without changing it.
      await _workspaceService.ImportAndAttachMediaAsync(
        request.FullName,
        occurrence,
        new Guid?(request.OperationId)).ConfigureAwait(false);

      return media;
    }

    /// <summary>
    /// Points the asset of an existing model at the chosen file, by the reference and asset the
    /// model holds. The file is reported where it is, with no new model, so the requester points
    /// the existing model at it.
    /// </summary>
    private async Task<IImportResult> RelinkOccurrenceAsync(FileImportRequest request)
    {
      FileMediaBase media = request.ExistingMedia
        ?? throw new InvalidOperationException("Relinking media requires an existing model.");
      // The location is built from the model alone, using its ID as the occurrence ID plus its
      // asset ID. Unlike AttachExistingOccurrenceAsync, there is no lookup in the document
      // service.
      await _workspaceService.RelinkMediaAssetAsync(request.FullName,
        new ProjectedMediaOccurrenceLocation(Guid.Empty, string.Empty, media.ID, media.AssetId.GetValueOrDefault(), []),
        request.OperationId).ConfigureAwait(false);
      // The result names the chosen file and its own folder. The null-forgiving operator assumes
      // FullName has a directory part.
      return new FileImportResult(request.FullName, Path.GetDirectoryName(request.FullName)!, null);
    }

    private static string ResolveManagedPath(string managedRelativePath)
    {
      // An empty or rooted path is refused, so only a relative path is ever joined onto the
      // workspace root.
      if (string.IsNullOrWhiteSpace(managedRelativePath)
        || Path.IsPathRooted(managedRelativePath))
      {
        throw new InvalidOperationException("Core media import returned an invalid managed path.");
      }

      string workspaceRoot = Path.GetFullPath(CommonPaths.Base);
      string fullPath = Path.GetFullPath(Path.Combine(workspaceRoot, managedRelativePath));
      // GetFullPath collapses any '..' segments, and the relative form then shows whether the
      // result left the root. Example: root /w with 'Media/a.mp4' gives relative 'Media/a.mp4' and
      // passes; '../x/a.mp4' gives '../x/a.mp4', which starts with '..' plus the separator and
      // throws.
      string relative = Path.GetRelativePath(workspaceRoot, fullPath);
      if (relative == ".."
        || relative.StartsWith(".." + Path.DirectorySeparatorChar, StringComparison.Ordinal))
      {
        throw new InvalidOperationException("Core media import returned a path outside the active workspace.");
      }

      return fullPath;
    }

    private static string ResolveUnmanagedPath(string unmanagedAbsolutePath)
    {
      if (string.IsNullOrWhiteSpace(unmanagedAbsolutePath))
      {
        throw new InvalidOperationException("Core media import returned an invalid unmanaged path.");
      }

      // After RemoveExtendedPathPrefix, the path must be fully qualified: on Windows
      // 'C:\Media\a.mp4' passes, while 'a.mp4' or 'C:a.mp4' throws.
      string normalized = unmanagedAbsolutePath.RemoveExtendedPathPrefix();
      if (!Path.IsPathFullyQualified(normalized))
      {
        throw new InvalidOperationException("Core media import returned an invalid unmanaged path.");
      }

      return Path.GetFullPath(normalized);
    }

    private bool ActiveWorkspaceRequiresManagedPlacement()
    {
      WorkspaceRegistrySnapshot registry = _workspaceService.LatestRegistry;
      Guid? activeLocalIdValue = registry?.ActiveLocalId;
      // With no registry or no active workspace, placement is not forced.
      if (!activeLocalIdValue.HasValue)
        return false;
      Guid activeLocalId = activeLocalIdValue.GetValueOrDefault();
      // True only when a registry entry with the active local ID also has a cloud ID; an active ID
      // that matches no entry gives false.
      return registry.Workspaces.Any(entry =>
        entry.LocalId == activeLocalId
        && entry.CloudId.HasValue);
    }
  }
}
