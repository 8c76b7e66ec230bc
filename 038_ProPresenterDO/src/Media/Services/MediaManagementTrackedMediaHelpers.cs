/*
 * Adds tracked media to the media service and removes it again, each in a fire-and-forget form and
 * an awaitable form. The void methods pass the awaitable work to the async executor and return at
 * once. Adding first looks up each item by its ID and only requests an add for items that are
 * still pending, while removal sends all IDs in one request.
 */
using Pro.Common.Background;
using Pro.CoreApplication.Media;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v1;
using Pro.SerializationInterop.RVProtoData.MediaService.v1;

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using MediaRVProtoData = Pro.SerializationInterop.RVProtoData.MediaService.v1;

namespace ProPresenter.DO.Media.Services;

public class MediaManagementTrackedMediaHelpers : ITrackedMediaHelpers
{
	private readonly IAsyncExecutor _asyncExecutor;
	private readonly IMediaService _mediaService;

	public MediaManagementTrackedMediaHelpers(
		IAsyncExecutor          asyncExecutor,
		IMediaService           mediaService)
	{
		_asyncExecutor = asyncExecutor;
		_mediaService = mediaService;
	}

	public void AddToMediaService(
		IReadOnlyList<ITrackedMedia>    mediaToAdd,
		bool                            useUserInitiatedPriority)
	{
		if (0 == mediaToAdd.Count)
		{
			return;
		}

		// Returns before the work finishes, so callers who need the responses use
		// AddToMediaServiceAsync.
		_asyncExecutor.ExecuteAsync(async () => await 
			AddToMediaServiceAsync(mediaToAdd, useUserInitiatedPriority));
	}

	public async Task<IReadOnlyList<IMediaServiceResponse>> AddToMediaServiceAsync(
		IReadOnlyList<ITrackedMedia>    mediaToAdd,
		bool                            useUserInitiatedPriority)
	{
		if (0 == mediaToAdd.Count)
		{
			return [];
		}

		List<Task<IMediaServiceResponse>> addList = new List<Task<IMediaServiceResponse>>();

		foreach (ITrackedMedia media in mediaToAdd)
		{
			// Lookups are awaited one after another, but the adds queued below are started without
			// awaiting and run together.
			IMediaServiceResponse response = await _mediaService.GetMedia(new()
			{
				Uuid = media.ID.ToString()
			});
			// Any other response type skips the item, so only media the lookup returns OK for can
			// be added.
			if (response is MediaServiceOkResponse<ResponseEnvelope.Types.GetMediaReferenceResponse> okResponse)
			{
				// An item whose state has a progress or success value is left alone, while a null
				// Data or State counts as neither and is added.
				if (null == okResponse.Data?.State?.Progress &&
					null == okResponse.Data?.State?.Success)
				{
					addList.Add(_mediaService.AddMediaReference(new()
					{
						Uuid = media.ID.ToString(),
						Url = media.Url,
						Priority = useUserInitiatedPriority 
							? Priority.UserRequested 
							: Priority.Normal
					}));
				}
			}
		}

		// The result holds one response per add that was started, not one per input item, and is
		// empty if none qualified.
		return await Task.WhenAll(addList);
	}

	public void RemoveFromMediaService(IReadOnlyList<ITrackedMedia> mediaToRemove)
	{
		if (0 == mediaToRemove.Count)
		{
			return;
		}

		_asyncExecutor.ExecuteAsync(async () =>
		{
			RemoveMediaReferences removeReferencesPayload = new RemoveMediaReferences();
			// All IDs go into a single payload, so the whole list is removed with one service
			// call.
			removeReferencesPayload.Uuid.AddRange(mediaToRemove.Select(x => x.ID.ToString()));

			await _mediaService.RemoveMediaReference(removeReferencesPayload);
		});
	}

	public async Task<IMediaServiceResponse> RemoveFromMediaServiceAsync(IReadOnlyList<ITrackedMedia> mediaToRemove)
	{
		if (0 == mediaToRemove.Count)
		{
			// Empty input returns an OK response built here without calling the service.
			return new MediaServiceOkResponse<RemoveMediaReferenceResponse>(new RemoveMediaReferenceResponse());
		}

		RemoveMediaReferences removeReferencesPayload = new RemoveMediaReferences();
		removeReferencesPayload.Uuid.AddRange(mediaToRemove.Select(x => x.ID.ToString()));

		return await _mediaService.RemoveMediaReference(removeReferencesPayload);
	}
}
