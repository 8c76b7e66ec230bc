/*
 * Applies playlist-focus and stage-message updates from the core to the application on the UI
 * thread. A playlist focus message finds the audio or visual playlist whose ID matches the sent
 * UUID and makes it active in the core manager. A show message stores its text on the app and
 * publishes a visible stage-message state. A hide message publishes a hidden state that reuses the
 * stored text.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Dispatcher;
using Pro.DO.Utility;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Events;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using ProSendDataResponse = Pro.SerializationInterop.RVProtoData.SendDataResponse;

namespace ProPresenter.SendData;

[ExcludeFromCodeCoverage]
public class CoreManagerSendDataResponseHandler : ISendDataResponseHandler
{
    private readonly IApplicationEventPublisher _applicationEventPublisher;
    private readonly ICoreManager _coreManager;
    private readonly IUiDispatcher _uiDispatcher;
    private readonly IProPresenterResourceService _resourceService;
    private readonly IApp _app;

    public CoreManagerSendDataResponseHandler([NotNull] ICoreManager coreManager,
                                              [NotNull] IUiDispatcher uiDispatcher,
                                              [NotNull] IProPresenterResourceService resourceService,
                                              [NotNull] IApp app,
                                              [NotNull] IApplicationEventPublisher applicationEventPublisher)
    {
        _applicationEventPublisher = applicationEventPublisher;
        _coreManager = coreManager;
        _uiDispatcher = uiDispatcher;
        _resourceService = resourceService;
        _app = app;
    }

    /// <summary>
    /// Accepts exactly four message cases, and the branches in Handle test the same four fields.
    /// </summary>
    public bool CanHandle(ProSendDataResponse.MessageTypeOneofCase sendDataResponseType) =>
        sendDataResponseType is ProSendDataResponse.MessageTypeOneofCase.AudioPlaylistFocusUuid
            or ProSendDataResponse.MessageTypeOneofCase.MediaPlaylistFocusUuid
            or ProSendDataResponse.MessageTypeOneofCase.ShowMessage
            or ProSendDataResponse.MessageTypeOneofCase.HideMessage;

    public async Task Handle(ProSendDataResponse sendDataResponse)
    {
        await _uiDispatcher.InvokeAsync(() =>
        {
            // The branches form an else-if chain, so only the first non-null field in this order
            // is acted on. A null response matches no branch and does nothing.
            if (sendDataResponse?.AudioPlaylistFocusUuid != null)
            {
                // The UUID is converted to a Guid and compared with each playlist's ID. When
                // nothing matches, FirstOrDefault gives null, the type pattern fails and the
                // active playlist is left unchanged.
                if (PlaylistHelper.GetPlaylists(_resourceService.AudioPlaylists,
                                                p => p.ID == sendDataResponse.AudioPlaylistFocusUuid.ToGuid())
                        .FirstOrDefault() is AudioPlaylist playlist)
                {
                    _coreManager.ActiveAudioPlaylist = playlist;
                }
            }
            else if (sendDataResponse?.MediaPlaylistFocusUuid != null)
            {
                if (PlaylistHelper.GetPlaylists(_resourceService.VisualPlaylists,
                                                p => p.ID == sendDataResponse.MediaPlaylistFocusUuid.ToGuid())
                        .FirstOrDefault() is VisualPlaylist playlist)
                {
                    _coreManager.ActiveVisualPlaylist = playlist;
                }
            }
            else if (sendDataResponse?.ShowMessage != null)
            {
                // Stored before publishing, so a later hide message can send the same text back
                // with the visible flag set to false.
                _app.StageMessage = sendDataResponse.ShowMessage.Message;
                _applicationEventPublisher.Publish(new StageMessageState(true, sendDataResponse.ShowMessage.Message));
            }
            else if (sendDataResponse?.HideMessage != null)
            {
                _applicationEventPublisher.Publish(new StageMessageState(false, _app.StageMessage));
            }
        });
    }
}
