using System;
using Pro.Common;
using Pro.Common.Downloads;
using Pro.Common.Logging;
using ProPresenter.DO.Analytics.Events.ProContent;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Import;
using ProPresenter.DO.Import;
using ProPresenter.DO.Preferences;
using System.IO.Abstractions;

namespace ProPresenter.DO.ProContent.Import
{
    /// <summary>
    /// Factory to create <see cref="IProContentDownloadProcess"/>.
    /// </summary>
    public class ProContentDownloadProcessFactory : IProContentDownloadProcessFactory
    {
        /// <summary>
        /// All dependencies are stored as given, with no null checks, and are handed to each
        /// created process or processor.
        /// </summary>
        private readonly IProContentConsumer _consumer;
        private readonly IProContentDownloadDialogService _dialogService;
        private readonly IProContentAnalyticEventsPublisher _analyticEventsPublisher;
        private readonly IFileSystem _fileSystem;
        private readonly IProPresenterResourceService _resources;
        private readonly IApp _app;
        private readonly IImport _import;
        private readonly IDownloadManager _downloadManager;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly ILogger _logger;

        /// <summary>
        /// Creates a new instance of the <see cref="ProContentDownloadProcessFactory"/> class.
        /// </summary>
        /// <param name="consumer">The ProContent consumer.</param>
        /// <param name="dialogService">The ProContent download dialog service.</param>
        /// <param name="analyticEventsPublisher">The ProContent analytic events publisher.</param>
        /// <param name="fileSystem">The abstract file system.</param>
        /// <param name="resources">The ProPresenter resource service.</param>
        /// <param name="app">The ProPresenter app preferences.</param>
        /// <param name="import">The import preferences.</param>
        /// <param name="downloadManager">The download manager.</param>
        /// <param name="importProcessFactory">The import process factory.</param>
        /// <param name="logger">The logger.</param>
        public ProContentDownloadProcessFactory(IProContentConsumer consumer, IProContentDownloadDialogService dialogService, IProContentAnalyticEventsPublisher analyticEventsPublisher, IFileSystem fileSystem, IProPresenterResourceService resources, IApp app, IImport import, IDownloadManager downloadManager, IImportProcessFactory importProcessFactory, ILogger logger)
        {
            // No argument is validated here, so a null dependency only surfaces when a process or
            // processor uses it.
            _consumer = consumer;
            _dialogService = dialogService;
            _analyticEventsPublisher = analyticEventsPublisher;
            _fileSystem = fileSystem;
            _resources = resources;
            _app = app;
            _import = import;
            _downloadManager = downloadManager;
            _importProcessFactory = importProcessFactory;
            _logger = logger;
        }

        /// <summary>
        /// Creates a <see cref="IProContentDownloadProcess"/>.
        /// </summary>
        /// <returns>The <see cref="IProContentDownloadProcess"/> instance.</returns>
        public IProContentDownloadProcess CreateProcess()
        {
            // The parameterless overload passes a null import callback, so the resulting processor
            // reports no import events to a caller.
            return CreateProcess(CreateProcessor(null));
        }

        /// <summary>
        /// Creates the a <see cref="IProContentDownloadProcess"/>.
        /// </summary>
        /// <param name="processor">The download data processor.</param>
        /// <returns>The <see cref="IProContentDownloadProcess"/> instance.</returns>
        public IProContentDownloadProcess CreateProcess(IProContentDownloadDataProcessor processor)
        {
            // Every process shares the factory's consumer, dialog service and analytics publisher;
            // only the data processor differs between processes.
            return new ProContentDownloadProcess(processor, _consumer, _dialogService, _analyticEventsPublisher);
        }

        /// <summary>
        /// Creates a process download data processor.
        /// </summary>
        /// <param name="importCallback">The callback for any import events.</param>
        /// <returns>The cteated <see cref="IProContentDownloadDataProcessor"/>.</returns>
        public IProContentDownloadDataProcessor CreateProcessor(Action<ImportCallbackData> importCallback = null)
        {
            // The plain processor does the file downloads and is then wrapped, so the media bin
            // import runs on top of the same download steps.
            IProContentDownloadDataProcessor processor = new ProContentDownloadDataProcessor(_fileSystem, _downloadManager);
            // The wrapper gets the import and app preferences and the resource service;
            // importCallback may be null and is forwarded unchanged.
            return new MediaBinImportProcessor(processor, _fileSystem, _importProcessFactory, _logger, _import, _resources, _app, importCallback);
        }
    }
}
