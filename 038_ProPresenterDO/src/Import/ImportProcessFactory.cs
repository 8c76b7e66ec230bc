using Pro.CoreApplication.Document;
using Pro.CoreApplication.PowerPoint;
using Pro.CoreApplication.Workspace;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using Pro.Common.Utility.Zip;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.Serialization.Utility;
using ProPresenter.DO.Analytics.Events.PowerPoint;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Import.Handlers;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Media.Services;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Workspaces;
using ProPresenterCore.ProCore.Interop;
using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;

// ReSharper disable InconsistentNaming

namespace ProPresenter.DO.Import;

/// <summary>
/// Builds import processes that all share one handler pipeline, one same-name media resolver and
/// the shared worker queue. All three are created once, here or as statics, not per process.
/// </summary>
public class ImportProcessFactory : IImportProcessFactory
{
    public ISameNameMediaResolver SameNameMediaResolver { get; }

    private readonly IRequestHandler [] _handlers;
    private readonly IProCoreInstance _proCoreInstance;
    private readonly IUiDispatcher _uiDispatcher;
    private readonly IEntityFactory _entityFactory;
    private readonly IMissingFontService _missingFontService;
    private readonly IMissingFontWindowProvider _missingFontWindowProvider;
    private readonly ITrackedMediaHelpers _mediaHelpers;
    private readonly ILocalization _localization;
    private readonly CancelledImportWithdrawals _cancelledWithdrawals;
    private readonly IWorkspaceService _workspaceService;
    /// <summary>
    /// How long ProPlaylistHandler is given for its catalog to become ready, fixed at 10 seconds
    /// for every process.
    /// </summary>
    private static readonly TimeSpan CatalogReadyTimeout = TimeSpan.FromSeconds( 10 );

    public ImportProcessFactory(IProPresenterResourceService resources, IThemeService themeService, IZipService zipService, IFileSystem fileSystem, IMessageService messageService, ILogger logger, ILocalization localization, IProtoService protoService, IPresentationFactory presentationFactory, 
        IProCoreInstance proCoreInstance, IUiDispatcher uiDispatcher, IProPresenterDOFactoryProvider factoryProvider, IPowerPointImageLoader powerPointImageLoader, IEntityFactory entityFactory, IPowerPointEvents powerPointEvents, IMissingFontService missingFontService, IProPresenterCueFactory cueFactory, IMissingFontWindowProvider missingFontWindowProvider, IPowerPointImportService powerPointImportService, IImportLocationSelectionDialogService importLocationSelectionDialogService, IFileCreator fileCreator, IOutputConfiguration outputConfiguration, IMaskCollection maskCollection, ICollectionStorage collectionStorage, IDocumentService documentService, IAuthoritativeDocumentSnapshotProvider snapshotProvider, ICommonPathsWrapper commonPaths,
        ICloudWorkspaceService cloudWorkspaceService, ITrackedMediaHelpers mediaHelpers, IAdvanced advancedSettings, CancelledImportWithdrawals cancelledWithdrawals, IWorkspaceService workspaceService)
    {
        // Only ProPresentationHandler uses this projector, so one instance serves every process
        // this factory creates.
        var presentationImports = new CorePresentationImportProjector(documentService, collectionStorage);
        // The handlers are listed in the order of the step numbers beside them, and ImportProcess
        // receives this array as is. Put a new handler within its step. ProPlaylistHandler is
        // given this factory so it can create further import processes itself.
        _handlers =
        [
            new BundleHandler(),                                                                    // step 1: decompress bundles from zip
            new ZipHandler(zipService, fileSystem, logger, localization),                           // step 2: decompress zip files
            new PdfHandler(fileCreator),                                                            // step 2: convert pdf files to jpg
            new PowerPointHandler(presentationFactory, powerPointImageLoader, powerPointEvents, powerPointImportService, fileSystem, localization, importLocationSelectionDialogService),   // step 2: read PPT files directly
            new Pro6DocumentHandler(),                                                              // step 2: migrate Pro6 documents to .pro through ProCore
            new ProPresentationHandler(importLocationSelectionDialogService, cloudWorkspaceService, presentationImports, snapshotProvider, commonPaths, fileSystem),    // step 2: read legacy PRP files
            new PlainTextHandler(),                                                                 // step 3: convert plain text to RTF
            new RTFHandler(),                                                                       // step 3: convert RTF to HTML
            new WordXmlHandler(),                                                                   // step 3: convert Word to HTML
            new ImportOptionsHandler(messageService, presentationFactory),                          // step 4: read options, scan MediaShout text, and build presentation request metadata
            new CoreThemeHandler(cloudWorkspaceService, documentService, snapshotProvider, themeService, collectionStorage),  // step 4: import core live-locked themes
            new LegacyPlaylistHandler(cloudWorkspaceService),                                       // step 4: preserve snapshotted OoB/single-slide playlist semantics
            new ProPropsMediaHandler(protoService, fileSystem),                                     // step 4: read ProProps files
            new ProMaskMediaHandler(protoService, fileSystem),                                      // step 4: read ProMask files
            new ProPlaylistMediaHandler(protoService, fileSystem),                                  // step 4: read ProPlaylist files
            new CoreMediaImportHandler(factoryProvider.MediaFactory, cloudWorkspaceService, documentService, uiDispatcher, fileSystem, fileCreator),  // step 5: import core live-locked media bytes and metadata
            new ProPlaylistHandler(fileSystem, resources, protoService, logger, this, factoryProvider.MediaFactory, cueFactory, documentService, cloudWorkspaceService, snapshotProvider, CatalogReadyTimeout),              // step 6: parse ProPlaylist files
            new ProPropsHandler(fileCreator),                                                       // step 7: create ProProps
            new ProMaskHandler(factoryProvider, maskCollection),                                    // step 7: create ProMask
            new GeneratedPresentationHandler()                                                       // step 7: import generated presentations through core
        ];
        _proCoreInstance = proCoreInstance;
        _uiDispatcher = uiDispatcher;
        _entityFactory = entityFactory;
        _missingFontService = missingFontService;
        _missingFontWindowProvider = missingFontWindowProvider;
        _mediaHelpers = mediaHelpers;
        _localization = localization;
        _cancelledWithdrawals = cancelledWithdrawals;
        _workspaceService = workspaceService;

        // One resolver for the factory's lifetime, handed to every process, including unattended
        // ones.
        SameNameMediaResolver = new SameNameMediaResolver(cloudWorkspaceService,
            new SameNameMediaPrompt(advancedSettings, uiDispatcher));
    }

    /// <summary>
    /// Every path becomes its own FileImportRequest with DocumentsOnly set. The process is
    /// interactive and may prompt for a playlist.
    /// </summary>
    public IImportProcess Create( IEnumerable<string> files )
    {
        return Create(
            files.Select( static f => new FileImportRequest( f )
                                      {
                                          DocumentsOnly = true
                                      } ) );
    }

    /// <summary>
    /// Wraps the single request so it goes through the same path as a batch.
    /// </summary>
    public IImportProcess Create( IImportRequest request )
    {
        return Create( [request] );
    }

    /// <param name="allowSelectPlaylist">
    /// Controls whether to prompt the user to pick the playlist to import new cues into. Disable this in cases where you
    /// want to import specific set of cues into a specific playlist folder (e.g. for recent imports).
    /// </param>
    public IImportProcess Create( IEnumerable<IImportRequest> requests, bool allowSelectPlaylist = true )
    {
        // All processes share SharedWorkerPool.Queue rather than getting a queue each.
        var process = new ImportProcess( requests, _handlers, _proCoreInstance, _uiDispatcher, _entityFactory, _missingFontService, SharedWorkerPool.Queue, _mediaHelpers, _localization, allowSelectPlaylist, SameNameMediaResolver, _cancelledWithdrawals, _workspaceService );
        // The missing-font window provider gets each interactive process before the caller does.
        // CreateUnattended never registers with it.
        _missingFontWindowProvider.HandleImportProcess(process);
        return process;
    }

    /// <summary>
    /// Builds an import process for a headless caller, such as the CLI: no progress window, no playlist selection, no
    /// same-name media prompts and no workspace. Failures, media that could not be imported and unsupported files are
    /// reported through <paramref name="reportFailure"/> (path or name, message).
    /// </summary>
    public IImportProcess CreateUnattended( IEnumerable<IImportRequest> requests, Action<string, string> reportFailure )
    {
        // Materialised once so the flag set below lands on the same request objects the process
        // receives. Enumerating a lazy sequence again could yield fresh requests without it.
        var remaining = requests.ToArray();

        // A headless caller cannot answer the same-name media prompt.
        foreach ( var fileRequest in remaining.OfType<FileImportRequest>() )
        {
            // Only file requests carry this flag. Other request kinds pass through unchanged.
            fileRequest.AsksAboutSameNameMedia = false;
        }

        // allowSelectPlaylist is false and workspace is null, so nothing here can stop to wait for
        // a user.
        var process = new ImportProcess( remaining, _handlers, _proCoreInstance, _uiDispatcher, _entityFactory, _missingFontService, SharedWorkerPool.Queue, _mediaHelpers, _localization, false, SameNameMediaResolver, _cancelledWithdrawals, workspace: null )
        {
            ShowProgressDialog = false,
            ReportImportFailure = reportFailure
        };
        // Each failed media path is reported separately, always with the same fixed message.
        process.ReportMediaImportFailures = failed =>
        {
            foreach ( var path in failed )
            {
                reportFailure( path, "The media could not be imported." );
            }
        };
        // Unsupported files are reported by request Name, not by full path.
        process.ReportUnsupportedFiles = unsupported =>
        {
            foreach ( var request in unsupported )
            {
                reportFailure( request.Name, "This file type cannot be imported." );
            }
        };
        return process;
    }
}
