/*
 * Answers a core request for a media thumbnail with a PNG image. The request carries either a
 * media description or an action. GetMedia rebuilds a media object from whichever is present,
 * GetPreview loads a full-size thumbnail for it, and the result is sent back under the request's
 * MessageId. The lookup, the loading and the send all run inside one UI-thread dispatch.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media.Imaging;
using Google.Protobuf;
using Pro.Common.Dispatcher;
using Pro.CoreApplication.Media;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using CoreApiContentType = Pro.SerializationInterop.RVProtoData.API_v1_ContentType;

namespace ProPresenter.SendData;

[ExcludeFromCodeCoverage]
public class MediaThumbnailRequestSendDataResponseHandler : ISendDataResponseHandler
{
    private readonly IProCoreInstance _procore;
    private readonly IUiDispatcher _dispatcher;
    private readonly IApp _app;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IOutputRepository _outputRepository;
    private readonly IMetadataLoader _metadataLoader;

    public MediaThumbnailRequestSendDataResponseHandler(IProCoreInstance proCoreInstance,
                                                        IUiDispatcher uiDispatcher,
                                                        IApp app,
                                                        IProPresenterDOFactoryProvider factoryProvider,
                                                        IOutputRepository outputRepository,
                                                        IMetadataLoader metadataLoader)
    {
        _procore = proCoreInstance;
        _app = app;
        _factoryProvider = factoryProvider;
        _outputRepository = outputRepository;
        _dispatcher = uiDispatcher;
        _metadataLoader = metadataLoader;
    }

    public bool CanHandle(Pro.SerializationInterop.RVProtoData.SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == Pro.SerializationInterop.RVProtoData.SendDataResponse.MessageTypeOneofCase
                                             .GetMediaThumbnail;
    }

    public async Task Handle(Pro.SerializationInterop.RVProtoData.SendDataResponse sendDataResponse)
    {
        // Returns without replying when the response or its thumbnail request is missing.
        if (sendDataResponse?.GetMediaThumbnail == null)
        {
            return;
        }

        // Because the lambda is async, InvokeAsync returns a Task<Task>. The inner await yields
        // the lambda's own task, and the outer await waits until the thumbnail has been sent.
        // UiDispatcher gives a null inner task when the dispatcher is shutting down or dispatching
        // throws, and the ?? substitutes a completed task so awaiting does not fail.
        await (await _dispatcher.InvokeAsync(async () =>
        {
            MediaBase media = GetMedia(sendDataResponse.GetMediaThumbnail);
            BitmapSource preview = await GetPreview(media);

            // Width, Height and Stride stay zero. Only Data carries the image, as PNG bytes, or as
            // an empty ByteString when no preview was found.
            Pro.SerializationInterop.RVProtoData.SendData message = new()
            {
                MessageId = sendDataResponse.MessageId,
                MediaThumbnail =
                    new MediaThumbnail
                    {
                        Width = 0,
                        Height = 0,
                        Stride = 0,
                        Data = preview?.ToByteString(CoreApiContentType.Png) ?? ByteString.Empty
                    }
            };

            _procore.SendData(message, out _);
        }) ?? Task.CompletedTask);
    }

    private MediaBase GetMedia(SendDataResponse.Types.GetMediaThumbnail request)
    {
        // A media description takes priority, and the action is read only when Media is null.
        Pro.SerializationInterop.RVProtoData.Media media = request.Media;
        if (media != null)
        {
            // Wrapping the media in a Fill lets the fill deserializer build the matching fill
            // type. Only live-video and media fills yield a result; any other fill falls through
            // to null.
            IFill fill = FillGenerator.DeserializeFill(new Graphics.Types.Fill { Media = media },
                                                       _factoryProvider.MediaFactory);
            if (fill is LiveVideoFill liveVideoFill)
            {
                return liveVideoFill.LiveVideo;
            }

            if (fill is MediaFill mediaFill)
            {
                return mediaFill.Media;
            }
        }
        else
        {
            Pro.SerializationInterop.RVProtoData.Action action = request.Action;
            if (action != null)
            {
                MediaAction mediaAction =
                    MediaAction.ConstructMediaAction(action, _app, _factoryProvider.MediaFactory,
                                                     _outputRepository.AvailableTransitions);
                // After the action is constructed, it is deserialized with resource application
                // data, and its Media is what gets returned.
                mediaAction.Deserialize(action, new ApplicationData(ApplicationType.Resource));

                return mediaAction.Media;
            }
        }

        return null;
    }

    private async Task<BitmapSource> GetPreview(MediaBase media)
    {
        // Cases are tried in order. A live video gets a thumbnail only when its input has a stored
        // thumbnail path; the rendered thumbnail for that input ID is then loaded at full preview
        // size. Any other live video returns null and never reaches the VisualMedia case, and a
        // null media falls to default and returns null.
        switch (media)
        {
            case LiveVideoMedia liveVideoMedia when liveVideoMedia.LiveVideo.Input is {ThumbnailPath.HasStoredPath: true} input:
                return await _metadataLoader.GetRenderedThumbnailAsync(input.ID, MediaThumbnailSize.FullPreviewSize);

            case LiveVideoMedia:
                return null;

            case VisualMedia visualMedia:
                return await visualMedia.LoadFullSizeThumbnailAsync();

            default:
                return null;
        }
    }
}
