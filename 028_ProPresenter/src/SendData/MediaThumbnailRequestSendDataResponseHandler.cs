/*
 * Renders a thumbnail for media the core asks about and sends it back as JPEG bytes. Handle
 * resolves the media on the UI dispatcher, either from a serialized media fill or from a media
 * action. It then loads a preview image and replies with the request's MessageId even when no
 * image is produced. Width, height and stride are sent as zero. When no media or preview is found,
 * the data is an empty ByteString.
 */
using System.Windows.Media.Imaging;
using Pro.CoreApplication.Media;
using Pro.Common.Dispatcher;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using MediaThumbnailSize = ProPresenter.DO.Media.MediaThumbnailSize;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using Google.Protobuf;
using ProSerialization = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.SendData;

public class MediaThumbnailRequestSendDataResponseHandler : ISendDataResponseHandler
{
    // -----------------------------------------------------------------------------------------------------------------
    private readonly IProCoreInstance _procore;
    private readonly IUiDispatcher _dispatcher;
    private readonly IApp _app;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IOutputRepository _outputRepository;
    private readonly IMetadataLoader _metadataLoader;

    // -----------------------------------------------------------------------------------------------------------------
    public MediaThumbnailRequestSendDataResponseHandler(
        IProCoreInstance proCoreInstance,
        IUiDispatcher uiDispatcher,
        IApp app,
        IProPresenterDOFactoryProvider factoryProvider,
        IOutputRepository outputRepository,
        IMetadataLoader metadataLoader)
    {
        _procore = proCoreInstance;
        _dispatcher = uiDispatcher;
        _app = app;
        _factoryProvider = factoryProvider;
        _outputRepository = outputRepository;
        _metadataLoader = metadataLoader;
    }

    public bool CanHandle(ProSerialization.SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == ProSerialization.SendDataResponse.MessageTypeOneofCase.GetMediaThumbnail;
    }

    public async Task Handle(ProSerialization.SendDataResponse sendDataResponse)
    {
        if (sendDataResponse?.GetMediaThumbnail == null)
        {
            return;
        }

        // The async lambda gives InvokeAsync a task to return. The inner await yields that task
        // and the outer await waits until rendering and sending finish, with ?? Task.CompletedTask
        // standing in if the inner task is null.
        await (await _dispatcher.InvokeAsync(async () =>
        {
            MediaBase? media = GetMedia(sendDataResponse.GetMediaThumbnail);
            BitmapSource? rendered = await GetPreview(media);

            ProSerialization.SendData response = new()
            {
                MessageId = sendDataResponse.MessageId,
                MediaThumbnail = new MediaThumbnail
                {
                    Width = 0,
                    Height = 0,
                    Stride = 0,
                    Data = rendered?.ToByteString(Pro.SerializationInterop.RVProtoData.API_v1_ContentType.Jpeg) ?? ByteString.Empty
                }
            };

            _procore.SendData(response, out int _);
        }) ?? Task.CompletedTask);
    }

    /// <summary>
    /// Request.Media takes precedence over Request.Action. The media is wrapped in a Graphics fill
    /// so the shared fill deserializer can build it. Only live-video fills and plain media fills
    /// give a result; any other fill returns null.
    /// </summary>
    private MediaBase? GetMedia(SendDataResponse.Types.GetMediaThumbnail request)
    {
        if (request.Media != null)
        {
            Graphics.Types.Fill fill = new()
            {
                Media = request.Media
            };

            IFill deserialized = ProPresenter.DO.Slide.Custom.Elements.Fills.FillGenerator.DeserializeFill(fill, _factoryProvider.MediaFactory);

            if (deserialized is LiveVideoFill liveVideoFill)
            {
                return liveVideoFill.LiveVideo;
            }

            if (deserialized is MediaFill mediaFill)
            {
                return mediaFill.Media;
            }
        }
        else if (request.Action != null)
        {
            MediaAction action = MediaAction.ConstructMediaAction(request.Action, _app, _factoryProvider.MediaFactory, _outputRepository.AvailableTransitions);
            action.Deserialize(request.Action, new Pro.DO.Application.ApplicationData(Pro.DO.Application.ApplicationType.Procore));

            return action.Media;
        }

        // If neither Media nor Action is set, or the fill type does not match, the result is null,
        // which leads to an empty thumbnail.
        return null;
    }

    /// <summary>
    /// Live video gets a rendered thumbnail by input ID at full preview size, but only when its
    /// input has a stored thumbnail path. Other visual media loads its full-size thumbnail.
    /// Anything else, null included, yields null.
    /// </summary>
    private async Task<BitmapSource?> GetPreview(MediaBase? media)
    {
        if (media is LiveVideoMedia liveVideoMedia)
        {
            var input = liveVideoMedia.LiveVideo.Input;

            return input?.ThumbnailPath is { HasStoredPath: true } ? await _metadataLoader.GetRenderedThumbnailAsync(input.ID, MediaThumbnailSize.FullPreviewSize) : null;
        }

        if (media is VisualMedia visualMedia)
        {
            return await visualMedia.LoadFullSizeThumbnailAsync();
        }

        return null;
    }
}
