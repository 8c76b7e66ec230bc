/*
 * Runs one ProContent download. It records an analytics download event and asks the consumer
 * service for the asset list of the chosen format. Error and redirect results are shown in a
 * dialog; a successful asset list goes to the data processor. Assets are first converted to
 * download models and narrowed to the asset types the request asks for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ProPresenter.DO.Analytics.Events.ProContent;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Consumer.Model.Download;
using Pro.Common.HTTP.Results;
using ProPresenter.DO.ProContent.Model.Download;

namespace ProPresenter.DO.ProContent.Import
{
    public class ProContentDownloadProcess : IProContentDownloadProcess
    {
        private readonly IProContentDownloadDataProcessor _processor;
        private readonly IProContentConsumer _consumer;
        private readonly IProContentDownloadDialogService _dialogService;
        private readonly IProContentAnalyticEventsPublisher _analyticEvents;

        public ProContentDownloadProcess(IProContentDownloadDataProcessor processor,
            IProContentConsumer consumer,
            IProContentDownloadDialogService dialogService,
            IProContentAnalyticEventsPublisher analyticEvents)
        {
            _processor = processor;
            _consumer = consumer;
            _dialogService = dialogService;
            _analyticEvents = analyticEvents;
        }

        public async Task DownloadAsync(IProContentDownloadInfo downloadInfo)
        {
            // A null request does nothing, not even the analytics event.
            if (downloadInfo == null) return;

            // download started
            _analyticEvents?.Download();

            IRequestResult downloadResult = await _consumer.GetDownloadData(downloadInfo.Format.Id);
            if (downloadResult is ErrorResult || downloadResult is RedirectResult)
            {
                _dialogService.Show(downloadResult);
                return;
            }

            // Any other result type is ignored without a dialog, and the items returned by the
            // processor are not used.
            if (downloadResult is SuccessResult<DownloadAssets> result)
            {
                await _processor.ProcessDownloadDataAsync(Filter(result.Data.Assets, downloadInfo), downloadInfo);
            }
        }

        private IEnumerable<ProContentFileDownload> Filter(IEnumerable<FileDownload> downloads,
            IProContentDownloadInfo downloadInfo)
        {
            // Enumeration is deferred, so conversion and filtering happen while the processor
            // iterates, and a Convert exception surfaces there. HasFlag keeps an asset only when
            // all bits of its type are set in AssetTypesToDownload; e.g. a request for Loop |
            // Image keeps Loop and Image assets and drops Countdown.
            return downloads
                .Select(d => new ProContentFileDownload(d.DisplayName, d.RelativePath, d.DownloadUrl, d.ThumbnailUrl,
                    Convert(d.AssetType), d.AssetIdentifier))
                .Where(d => downloadInfo.AssetTypesToDownload.HasFlag(d.AssetType));
        }

        private ProContentDownloadAssetType Convert(AssetType assetType)
        {
            // Consumer asset types map one-to-one to download asset types. Any unmapped value
            // throws ArgumentException, which faults processing at that asset.
            switch (assetType)
            {
                case AssetType.Loop:
                    return ProContentDownloadAssetType.Loop;

                case AssetType.Countdown:
                    return ProContentDownloadAssetType.Countdown;

                case AssetType.Image:
                    return ProContentDownloadAssetType.Image;

                case AssetType.MotionTitle:
                    return ProContentDownloadAssetType.MotionTitle;

                case AssetType.Pack:
                    return ProContentDownloadAssetType.Pack;

                case AssetType.Theme:
                    return ProContentDownloadAssetType.Theme;

                default:
                    throw new ArgumentException($"Cannot convert {assetType}");
            }
        }
    }
}
