/*
 * Creates import processes. The constructor builds one fixed array of request handlers, one per
 * supported input kind, from the injected services. Every process this factory creates receives
 * that same array. Each Create overload narrows its input into a sequence of IImportRequest. The
 * last overload builds the ImportProcess, registers it with the missing-font window provider and
 * returns it.
 */
using ProPresenter.DO.Import.Handlers;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Media.Services;
using ProPresenter.DO.OutputConfiguration;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.PowerPoint;
using Pro.CoreApplication.Workspace;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using Pro.Common.Utility.Zip;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.Localization.Services;
using Pro.Serialization.Utility;
using ProPresenter.DO.Analytics.Events.PowerPoint;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenterCore.ProCore.Interop;
using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;

namespace ProPresenter.DO.Import
{
    public class ImportProcessFactory : IImportProcessFactory
    {
        /// <summary>
        /// Built once in the constructor and passed as the same array instance to every
        /// ImportProcess, so handler state persists across all processes from this factory.
        /// </summary>
        private readonly IRequestHandler[] _handlers;
        private readonly IProCoreInstance _proCoreInstance;
        private readonly IUiDispatcher _uiDispatcher;
        private readonly IEntityFactory _entityFactory;
        private readonly IMissingFontService _missingFontService;
        private readonly IMissingFontWindowProvider _missingFontWindowProvider;
        private readonly ITrackedMediaHelpers _mediaHelpers;
        private readonly Pro.Localization.Services.ILocalization _localization;

        /// <summary>
        /// Most parameters are only forwarded to handler constructors. Just seven services are kept
        /// in fields for use in Create; the rest are not held by the factory after construction.
        /// </summary>
        public ImportProcessFactory(IProPresenterResourceService resources, IThemeService themeService, IZipService zipService, IFileSystem fileSystem, IMessageService messageService, ILogger logger, Pro.Localization.Services.ILocalization localization, IProtoService protoService, IPresentationFactory presentationFactory, IProCoreInstance proCoreInstance, IUiDispatcher uiDispatcher, IProPresenterDOFactoryProvider factoryProvider, IPowerPointImageLoader powerPointImageLoader, IEntityFactory entityFactory, IPowerPointEvents powerPointEvents, IMissingFontService missingFontService, IProPresenterCueFactory cueFactory, IMissingFontWindowProvider missingFontWindowProvider, IPowerPointImportService powerPointImportService, IImportLocationSelectionDialogService importLocationSelectionDialogService, IFileCreator fileCreator, IOutputConfiguration outputConfiguration, IMaskCollection maskCollection, ICollectionStorage collectionStorage, IDocumentService documentService, IAuthoritativeDocumentSnapshotProvider snapshotProvider, ICommonPathsWrapper commonPaths, ICloudWorkspaceService cloudWorkspaceService, ITrackedMediaHelpers mediaHelpers)
        {
            // One projector per factory instance, handed only to ProPresentationHandler below.
            CorePresentationImportProjector presentationProjector = new CorePresentationImportProjector(documentService, collectionStorage);

            // ProPlaylistHandler receives the factory itself through `this`, along with the
            // catalog timeout, so it holds a reference back to Create.
            var handlers = new IRequestHandler[]
            {
                new BundleHandler(),
                new ZipHandler(zipService, fileSystem, logger, localization),
                new PdfHandler(fileCreator),
                new PowerPointHandler(presentationFactory, powerPointImageLoader, powerPointEvents, powerPointImportService, fileSystem, localization, importLocationSelectionDialogService),
                new ProPresentationHandler(importLocationSelectionDialogService, cloudWorkspaceService, presentationProjector, snapshotProvider, commonPaths, fileSystem),
                new PlainTextHandler(),
                new RTFHandler(),
                new WordXmlHandler(),
                new ImportOptionsHandler(messageService, presentationFactory),
                new CoreThemeHandler(cloudWorkspaceService, documentService, snapshotProvider, themeService, collectionStorage),
                new LegacyPlaylistHandler(cloudWorkspaceService),
                new ProPropsMediaHandler(protoService, fileSystem),
                new ProMaskMediaHandler(protoService, fileSystem),
                new ProPlaylistMediaHandler(protoService, fileSystem),
                new CoreMediaImportHandler(factoryProvider.MediaFactory, cloudWorkspaceService, documentService, uiDispatcher, fileSystem, fileCreator),
                new ProPlaylistHandler(fileSystem, resources, protoService, logger, this, factoryProvider.MediaFactory, cueFactory,
                    documentService, cloudWorkspaceService, snapshotProvider, CatalogReadyTimeout),
                new ProPropsHandler(fileCreator),
                new ProMaskHandler(factoryProvider, maskCollection),
                new GeneratedPresentationHandler()
            };
            // These fields feed the ImportProcess constructor in Create; the handler array is
            // shared, not copied per process.
            _handlers = handlers;
            _proCoreInstance = proCoreInstance;
            _uiDispatcher = uiDispatcher;
            _entityFactory = entityFactory;
            _missingFontService = missingFontService;
            _missingFontWindowProvider = missingFontWindowProvider;
            _mediaHelpers = mediaHelpers;
            _localization = localization;
        }

        public IImportProcess Create(IEnumerable<string> files)
        {
            // Select is lazy. Each path becomes a FileImportRequest only when ImportProcess
            // enumerates the sequence, and again on every further enumeration. With two paths, two
            // requests are produced on each pass.
            return Create(files.Select(f => new FileImportRequest(f)));
        }

        public IImportProcess Create(IImportRequest request)
        {
            // Wraps the single request in a one-element collection, which resolves to the sequence
            // overload with allowSelectPlaylist left at its default of true.
            return Create([request]);
        }

        public IImportProcess Create(IEnumerable<IImportRequest> requests, bool allowSelectPlaylist = true)
        {
            // All processes share the global SharedWorkerPool.Queue as their background queue;
            // allowSelectPlaylist is passed through unchanged.
            ImportProcess process = new ImportProcess(requests, _handlers, _proCoreInstance, _uiDispatcher, _entityFactory, _missingFontService, SharedWorkerPool.Queue, _mediaHelpers, _localization, allowSelectPlaylist);
            // The window provider is attached before the caller gets the process, so it is already
            // registered before the caller can use it.
            _missingFontWindowProvider.HandleImportProcess(process);
            return process;
        }

        /// <summary>
        /// Ten seconds, given to ProPlaylistHandler. Static readonly fields are initialized before
        /// any instance constructor runs, so it is set when the constructor reads it.
        /// </summary>
        private static readonly TimeSpan CatalogReadyTimeout = TimeSpan.FromSeconds(10);
    }
}
