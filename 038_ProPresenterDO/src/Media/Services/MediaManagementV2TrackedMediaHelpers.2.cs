/*
 * Adds, removes and withdraws tracked media as references in the V2 media service. Each operation
 * has a fire-and-forget form that hands the work to the async executor and discards the task, and
 * an async form that returns the service's response. Adding first queries each item's existing
 * reference and sends adds only for items whose state has neither progress nor a success value,
 * routing proContent files through a dedicated request. Removal is sent only when assets are
 * deleted and the call is user-initiated, while withdrawal always removes references without
 * deleting assets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.V2;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using Pro.SerializationInterop.RVProtoData.MediaService.v2;
using ProPresenter.DO.ProContent;

namespace ProPresenter.DO.Media.Services
{
    public class MediaManagementV2TrackedMediaHelpers : ITrackedMediaHelpers
    {
        private readonly IAsyncExecutor _asyncExecutor;
        private readonly IMediaServiceV2 _mediaService;

        public MediaManagementV2TrackedMediaHelpers(
            IAsyncExecutor asyncExecutor,
            IMediaServiceV2 mediaService)
        {
            _asyncExecutor = asyncExecutor;
            _mediaService = mediaService;
        }

        public void AddToMediaService(
            IReadOnlyList<ITrackedMedia> mediaToAdd,
            bool useUserInitiatedPriority,
            bool applyTransform)
        {
            // An empty list returns before anything is queued on the executor.
            if (mediaToAdd.Count == 0)
            {
                return;
            }

            #pragma warning disable
            _ = _asyncExecutor.ExecuteAsync(
                async () => await AddToMediaServiceAsync(mediaToAdd, useUserInitiatedPriority, applyTransform));
            #pragma warning restore
        }

        /// <summary>
        /// Returns the responses of the adds actually sent, in mediaToAdd order with skipped items
        /// left out; an empty list returns an empty array without any service call.
        /// </summary>
        public async Task<IReadOnlyList<IMediaServiceResponse>> AddToMediaServiceAsync(IReadOnlyList<ITrackedMedia> mediaToAdd,
            bool useUserInitiatedPriority,
            bool applyTransform)
        {
            if (mediaToAdd.Count == 0)
            {
                return Array.Empty<IMediaServiceResponse>();
            }

            var addList = new List<Task<IMediaServiceResponse>>();
            // Each lookup is awaited before the next item is examined; an item whose lookup is not
            // an OK response, or whose reference already shows progress or a success value, is
            // skipped.
            foreach (var media in mediaToAdd)
            {
                // Only add media whose reference has neither progress nor a result yet
                if (await _mediaService.GetMedia(new RequestEnvelope.Types.GetMediaReference()
                    {
                        Id = new ReferenceIdentifier() { ContainerId = string.Empty, Uuid = media.ID.ToString() },
                    })
                    is
                    MediaServiceOkResponse<ResponseEnvelope.Types.GetMediaReferenceResponse> response
                    && response.Data?.State?.Progress == null
                    && response.Data?.State?.Success == null)
                {
                    // Route proContent file media through AddProContentReference.
                    if (media is IFileMedia fileMedia
                        && fileMedia.File.RemoteProperties is Properties.File.ProContentFileProperties proProps
                        && !string.IsNullOrEmpty(proProps.RelativePath))
                    {
                        // proContent requests carry the download details from the file's
                        // properties, with missing display name and URLs sent as empty strings;
                        // user-initiated calls get UserRequested priority, all others Background.
                        addList.Add(_mediaService.AddProContentReference(new AddProContentReference()
                        {
                            Id = new ReferenceIdentifier() { ContainerId = string.Empty, Uuid = media.ID.ToString() },
                            Priority = useUserInitiatedPriority ? Priority.UserRequested : Priority.Background,
                            UserInitiated = useUserInitiatedPriority,
                            DownloadDetails = new ProContentDownloadDetails()
                            {
                                AssetIdentifier = proProps.DownloadId,
                                DisplayName = proProps.DisplayName ?? string.Empty,
                                DownloadUrl = proProps.DownloadUrl ?? string.Empty,
                                ThumbnailUrl = proProps.ThumbnailUrl ?? string.Empty,
                                RelativePath = proProps.RelativePath,
                                AssetType = proProps.AssetType.ToProtoAssetType(),
                            },
                        }));
                    }
                    else
                    {
                        // Any other media is sent as a regular add built from its metadata
                        // request, with applyTransform passed through.
                        addList.Add(_mediaService.AddMediaReference(
                            media.GenerateMetadataRequest(useUserInitiatedPriority).ToAddMediaRequestV2(applyTransform)));
                    }
                    continue;
                }
            }

            // Task.WhenAll on an empty list yields an empty array, so a batch where every item was
            // skipped returns an empty result.
            var responses = await Task.WhenAll(addList);
            return responses;
        }

        /// <summary>
        /// Both flags must be true for a removal request to go out; for example, deleteAssets true
        /// with userInitiated false sends nothing.
        /// </summary>
        public static bool ShouldSendRemoval(bool deleteAssets, bool userInitiated)
        {
            return deleteAssets && userInitiated;
        }

        public void RemoveFromMediaService(IReadOnlyList<ITrackedMedia> mediaToRemove, bool deleteAssets, bool userInitiated = true)
        {
            if (mediaToRemove.Count == 0 || !ShouldSendRemoval(deleteAssets, userInitiated))
            {
                return;
            }

            #pragma warning disable
            _ = _asyncExecutor.ExecuteAsync(
                async () => await _mediaService.RemoveMediaReference(BuildRemoveRequest(mediaToRemove, deleteAssets, userInitiated)));
            #pragma warning restore
        }

        public async Task<IMediaServiceResponse> RemoveFromMediaServiceAsync(IReadOnlyList<ITrackedMedia> mediaToRemove, bool deleteAssets, bool userInitiated = true)
        {
            if (mediaToRemove.Count == 0 || !ShouldSendRemoval(deleteAssets, userInitiated))
            {
                // When nothing is sent, callers still get an OK response with an empty result, so
                // the skipped case needs no separate check.
                return new MediaServiceOkResponse<RemoveMediaReferenceResponse>(new RemoveMediaReferenceResponse());
            }

            return await _mediaService.RemoveMediaReference(BuildRemoveRequest(mediaToRemove, deleteAssets, userInitiated));
        }

        /// <summary>
        /// Removes the references while keeping the assets, since deleteAssets is fixed to false;
        /// unlike removal, userInitiated does not decide whether it is sent.
        /// </summary>
        public void Withdraw(IReadOnlyList<ITrackedMedia> media, bool userInitiated = true)
        {
            if (media.Count == 0)
            {
                return;
            }

            #pragma warning disable
            _ = _asyncExecutor.ExecuteAsync(
                async () => await _mediaService.RemoveMediaReference(BuildRemoveRequest(media, deleteAssets: false, userInitiated)));
            #pragma warning restore
        }

        public async Task<IMediaServiceResponse> WithdrawAsync(IReadOnlyList<ITrackedMedia> media, bool userInitiated = true)
        {
            if (media.Count == 0)
            {
                return new MediaServiceOkResponse<RemoveMediaReferenceResponse>(new RemoveMediaReferenceResponse());
            }

            return await _mediaService.RemoveMediaReference(BuildRemoveRequest(media, deleteAssets: false, userInitiated));
        }

        /// <summary>
        /// Builds one request for all items, each identified by its ID with an empty container id;
        /// the single deleteAssets flag sets both DeleteAsset and PurgeAsset.
        /// </summary>
        private static RemoveMediaReferences BuildRemoveRequest(
            IReadOnlyList<ITrackedMedia> mediaToRemove,
            bool deleteAssets,
            bool userInitiated)
        {
            var removeRequest = new RemoveMediaReferences();
            removeRequest.Id.AddRange(mediaToRemove.Select(x => new ReferenceIdentifier() { ContainerId = string.Empty, Uuid = x.ID.ToString() }));
            removeRequest.DeleteAsset = deleteAssets;
            removeRequest.PurgeAsset = deleteAssets;
            removeRequest.UserInitiated = userInitiated;

            return removeRequest;
        }
    }
}
