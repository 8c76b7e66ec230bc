/*
 * Forwards the UUID of a media asset that the core reports as triggered to the media service, and
 * waits for that call to finish.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.CoreApplication.Media.V2;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenter.SendData;

[ExcludeFromCodeCoverage]
public class MediaAssetTriggeredResponseHandler : ISendDataResponseHandler
{
    private readonly IMediaServiceV2 _mediaService;

    public MediaAssetTriggeredResponseHandler(IMediaServiceV2 coreMediaService)
    {
        _mediaService = coreMediaService;
    }

    public bool CanHandle(Pro.SerializationInterop.RVProtoData.SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == Pro.SerializationInterop.RVProtoData.SendDataResponse.MessageTypeOneofCase.MediaAssetTriggered;
    }

    public async Task Handle(Pro.SerializationInterop.RVProtoData.SendDataResponse sendDataResponse)
    {
        // The UUID is passed on in its string form.
        string mediaUuid = sendDataResponse.MediaAssetTriggered.MediaUuid.String;
        await _mediaService.SendTriggeredMedia(mediaUuid);
    }
}
