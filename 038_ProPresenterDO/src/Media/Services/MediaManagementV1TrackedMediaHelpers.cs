/*
 * Sends tracked media to a version-1 media service and removes it again. Adding first asks the
 * service about each item and requests an add only when the stored reference shows neither
 * progress nor success. Removal sends all ids in one request. The void methods hand the same work
 * to the async executor and return at once without a result, while the Async variants return the
 * service responses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.V1;
using Pro.Common.Background;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v1;
using Pro.SerializationInterop.RVProtoData.MediaService.v1;

namespace ProPresenter.DO.Media.Services;

/// <summary>
/// Helper methods for managing tracked media.
/// </summary>
public class MediaManagementV1TrackedMediaHelpers(IAsyncExecutor asyncExecutor,
    IMediaServiceV1 mediaService) : ITrackedMediaHelpers
{
    #region ITrackedMediaHelpers Methods

    /// <inheritdoc />
    public void AddToMediaService(IReadOnlyList<ITrackedMedia> mediaToAdd, bool useUserInitiatedPriority, bool applyTransform)
    {
        // An empty list returns before anything is scheduled on the executor.
        if (mediaToAdd.Count == 0) { return; }
        asyncExecutor.ExecuteAsync(async () => await AddToMediaServiceAsync(mediaToAdd, useUserInitiatedPriority, applyTransform));
    }

    /// <inheritdoc />
    public async Task<IReadOnlyList<IMediaServiceResponse>> AddToMediaServiceAsync(IReadOnlyList<ITrackedMedia> mediaToAdd, bool useUserInitiatedPriority, bool applyTransform)
    {
        if (mediaToAdd.Count == 0)
        {
            return [];
        }

        var addList = new List<Task<IMediaServiceResponse>>();
        foreach (var media in mediaToAdd)
        {
            // Lookups are awaited one after another. An item is added only when the reply is an ok
            // response whose state has neither progress nor success; any other reply skips the
            // item. Add requests are started without being awaited, so they run while later
            // lookups continue.
            if (await mediaService.GetMedia(new RequestEnvelope.Types.GetMediaReference
            {
                Uuid = media.ID.ToString()
            }) is MediaServiceOkResponse<ResponseEnvelope.Types.GetMediaReferenceResponse> response &&
                response.Data?.State?.Progress is null &&
                response.Data?.State?.Success is null) // check that it isn't in progress already or already successfully added
            {
                addList.Add(mediaService.AddMediaReference(media.GenerateMetadataRequest(useUserInitiatedPriority).ToAddMediaRequestV1(applyTransform)));
            }
        }

        // The result holds one response per add actually sent, in send order. For three items, one
        // of them already in progress, two responses come back, so indexes need not match the
        // input.
        return await Task.WhenAll(addList);
    }

    /// <inheritdoc />
    public void RemoveFromMediaService(IReadOnlyList<ITrackedMedia> mediaToRemove, bool useUserInitiatedPriority)
    {
        if (mediaToRemove.Count == 0) { return; }
        asyncExecutor.ExecuteAsync(async () =>
        {
            // All ids go out in a single RemoveMediaReferences request rather than one request per
            // item.
            var requests = new RemoveMediaReferences
            {
                Uuid = { mediaToRemove.Select(x => x.ID.ToString()) }
            };
            await mediaService.RemoveMediaReference(requests);
        });
    }

    /// <inheritdoc />
    public async Task<IMediaServiceResponse> RemoveFromMediaServiceAsync(IReadOnlyList<ITrackedMedia> mediaToRemove, bool useUserInitiatedPriority)
    {
        if (mediaToRemove.Count == 0) 
        {
            // An empty list yields an ok response with an empty payload and never calls the
            // service.
            return new MediaServiceOkResponse<RemoveMediaReferenceResponse>(new());
        }
        var requests = new RemoveMediaReferences
        {
            Uuid = { mediaToRemove.Select(x => x.ID.ToString()) }
        };
        return await mediaService.RemoveMediaReference(requests);
    }

    #endregion
}
