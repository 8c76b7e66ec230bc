using System;
using ProPresenter.DO.Analytics.Events.ProContent;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.ProContent.Downloads;

/// <summary>
/// Class with the Factory that provide us new instances of <see cref="IProContentDownloadProcess"/>. 
/// </summary>
public class ProContentDownloadProcessFactory : IProContentDownloadProcessFactory
{
    /// <summary>
    /// These dependencies are shared by every process this factory creates; only the import
    /// callback differs per process.
    /// </summary>
    private readonly IDownloadItemFactory _downloadItemFactory;
    private readonly IProContentConsumer _consumer;
    private readonly IProPresenterResourceService _resources;
    private readonly IApp _app;
    private readonly IProContentDownloadFailedDialogService _downloadDialogService;
    private readonly IProContentAnalyticEventsPublisher _analyticsPublisher;
    /// <summary>
    /// Because one download manager is shared, a download already queued by one process is reused
    /// by another instead of being added twice.
    /// </summary>
    private readonly Pro.Common.Downloads.IDownloadManager _downloadManger;
    /// <summary>
    /// Passed on unchecked; if it is null, the created process throws only when StartDownloadAsync
    /// with download info is called.
    /// </summary>
    private readonly IFileDownloadObserverFactory _fileDownloadObserverFactory;

    /// <summary>
    /// Initializes a new instance of the <see cref="ProContentDownloadProcessFactory"/> class.
    /// </summary>
    /// <param name="downloadItemFactory">The IDownloadItemFactory.</param>
    /// <param name="consumer">The IProContentConsumer.</param>
    /// <param name="resources">The IProPresenterResourceService.</param>
    /// <param name="app">The IApp.</param>
    /// <param name="downloadDialogService">The IProContentDownloadFailedDialogService.</param>
    /// <param name="analyticsPublisher">The IProContentAnalyticEventsPublisher.</param>
    /// <param name="downloadManger">The IDownloadManager.</param>
    /// <param name="fileDownloadObserverFactory">The IFileDownloadObserverFactory.</param>
    public ProContentDownloadProcessFactory(
        IDownloadItemFactory downloadItemFactory,
        IProContentConsumer consumer,
        IProPresenterResourceService resources,
        IApp app,
        IProContentDownloadFailedDialogService downloadDialogService,
        IProContentAnalyticEventsPublisher analyticsPublisher,
        Pro.Common.Downloads.IDownloadManager downloadManger,
        IFileDownloadObserverFactory fileDownloadObserverFactory)
    {
        // No argument is validated here, so a null dependency surfaces later, when the created
        // process first uses it.
        _downloadItemFactory = downloadItemFactory;
        _consumer = consumer;
        _resources = resources;
        _app = app;
        _downloadDialogService = downloadDialogService;
        _analyticsPublisher = analyticsPublisher;
        _downloadManger = downloadManger;
        _fileDownloadObserverFactory = fileDownloadObserverFactory;
    }

    /// <summary>
    /// Creates a new instance of <see cref="IProContentDownloadProcess"/>.
    /// </summary>
    /// <param name="importCallback">The <see cref="IDownloadObserverCallbackData"/>.</param>
    /// <returns>New IProContentDownloadProcess instance.</returns>
    public IProContentDownloadProcess Create(Action<IDownloadObserverCallbackData>? importCallback = null) =>
        new ProContentDownloadProcess(
            _consumer,
            _downloadDialogService,
            _resources,
            _app,
            _downloadItemFactory,
            _downloadManger,
            _analyticsPublisher,
            _fileDownloadObserverFactory,
            importCallback);
}
