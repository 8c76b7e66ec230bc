/*
 * Creates ProContent download processes from services that the container injects once. Each Create
 * call builds a new ProContentDownloadProcess from those shared fields and passes null for its two
 * final arguments. The module registers this factory as transient, so each resolution gives a
 * separate factory that holds whichever service instances the container supplies.
 */
using ProPresenter.DO.Analytics.Events.ProContent;
using ProPresenter.DO.Downloads;
using Pro.Common.Internet;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.Settings;
using Pro.CoreApplication;
using Pro.ssAPI;
using System.IO.Abstractions;
using Pro.Common.Downloads;

namespace ProPresenter.DO.ProContent.Downloads
{
    public class UnObservedProContentDownloadProcessFactory : IUnObservedProContentDownloadProcessFactory
    {
        private readonly IDownloadItemFactory _downloadItemFactory;
        private readonly IProContentConsumer _consumer;
        private readonly IProPresenterResourceService _resources;
        private readonly IApp _app;
        private readonly IProContentDownloadFailedDialogService _downloadDialogService;
        private readonly IProContentAnalyticEventsPublisher _analyticsPublisher;
        private readonly IDownloadManager _downloadManger;

        /// <summary>
        /// The dependencies are stored as given, with no null checks. Any null would reach the
        /// process only when Create passes it on.
        /// </summary>
        public UnObservedProContentDownloadProcessFactory(
            IDownloadItemFactory downloadItemFactory,
            IProContentConsumer consumer,
            IProPresenterResourceService resources,
            IApp app,
            IProContentDownloadFailedDialogService downloadDialogService,
            IProContentAnalyticEventsPublisher analyticsPublisher,
            IDownloadManager downloadManger)
        {
            _downloadItemFactory = downloadItemFactory;
            _consumer = consumer;
            _resources = resources;
            _app = app;
            _downloadDialogService = downloadDialogService;
            _analyticsPublisher = analyticsPublisher;
            _downloadManger = downloadManger;
        }

        /// <summary>
        /// The arguments follow the process constructor's order, not this class's parameter order.
        /// Resources come before app, and the item factory and download manager come after them, so
        /// reordering parameters on either side needs care here.
        /// </summary>
        public IProContentDownloadProcess Create()
        {
            return new ProContentDownloadProcess(
                _consumer,
                _downloadDialogService,
                _resources,
                _app,
                _downloadItemFactory,
                _downloadManger,
                _analyticsPublisher,
                null,
                null);
        }
    }
}
