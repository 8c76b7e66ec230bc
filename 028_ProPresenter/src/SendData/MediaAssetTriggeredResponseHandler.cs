/*
 * Passes the UUID string of a media asset that the core reports as triggered on to
 * IMediaServiceV2.SendTriggeredMedia.
 */
using Pro.CoreApplication.Media.V2;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using ProSerialization = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.SendData;

public class MediaAssetTriggeredResponseHandler : ISendDataResponseHandler
{
    private readonly IMediaServiceV2 _mediaService;

    public MediaAssetTriggeredResponseHandler(IMediaServiceV2 coreMediaService)
    {
        _mediaService = coreMediaService;
    }

    public bool CanHandle(ProSerialization.SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == ProSerialization.SendDataResponse.MessageTypeOneofCase.MediaAssetTriggered;
    }

    /// <summary>
    /// Runs on the caller's thread, not the UI dispatcher, and completes when the task from
    /// SendTriggeredMedia completes.
    /// </summary>
    public async Task Handle(ProSerialization.SendDataResponse sendDataResponse)
    {
        // Get the UUID of the media
        string uuid = sendDataResponse.MediaAssetTriggered.MediaUuid.String;

        // Send the triggered media
        await _mediaService.SendTriggeredMedia(uuid);
    }
}
