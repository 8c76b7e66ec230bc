/*
 * Applies focus and stage-message commands from the core to application state on the UI
 * dispatcher. Handle checks the response fields in a fixed order and acts on the first one that is
 * set: focus an audio playlist, focus a visual playlist, focus a library playlist item, show a
 * stage message, or hide it. Playlists are found by GUID through PlaylistHelper, and an id with no
 * match leaves the current selection unchanged.
 */
using Pro.Common.Dispatcher;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using ProSerialization = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.SendData;

public class CoreManagerSendDataResponseHandler : ISendDataResponseHandler
{
    // -----------------------------------------------------------------------------------------------------------------
    // Dependencies
    private readonly IApplicationEventPublisher _applicationEventPublisher;
    private readonly ICoreManager _coreManager;
    private readonly IUiDispatcher _uiDispatcher;
    private readonly IProPresenterResourceService _resourceService;
    private readonly IApp _app;

    // -----------------------------------------------------------------------------------------------------------------

    public CoreManagerSendDataResponseHandler(ICoreManager coreManager, IUiDispatcher uiDispatcher, IProPresenterResourceService resourceService, IApp app, IApplicationEventPublisher applicationEventPublisher)
    {
        _applicationEventPublisher = applicationEventPublisher;
        _coreManager = coreManager;
        _uiDispatcher = uiDispatcher;
        _resourceService = resourceService;
        _app = app;
    }


    public async Task Handle(ProSerialization.SendDataResponse sendDataResponse)
    {
        await _uiDispatcher.InvokeAsync(() =>
        {
            // Because of the else-if chain, if several fields are set only the first in this order
            // is applied.
            if (sendDataResponse?.AudioPlaylistFocusUuid != null)
            {
                if (PlaylistHelper.GetPlaylists(_resourceService.AudioPlaylists, p => p.ID == sendDataResponse.AudioPlaylistFocusUuid.ToGuid()).FirstOrDefault() is AudioPlaylist playlist)
                {
                    _coreManager.ActiveAudioPlaylist = playlist;
                }
            }
            else if (sendDataResponse?.MediaPlaylistFocusUuid != null)
            {
                if (PlaylistHelper.GetPlaylists(_resourceService.VisualPlaylists, p => p.ID == sendDataResponse.MediaPlaylistFocusUuid.ToGuid()).FirstOrDefault() is VisualPlaylist playlist)
                {
                    _coreManager.ActiveVisualPlaylist = playlist;
                }
            }
            else if (sendDataResponse?.LibraryPlaylistItemFocusUuid != null)
            {
                FocusLibraryPlaylistItem(sendDataResponse.LibraryPlaylistItemFocusUuid.ToGuid());
            }
            else if (sendDataResponse?.ShowMessage != null)
            {
                // The text is stored on the app as well as published, so a later hide can
                // republish the same text.
                _app.StageMessage = sendDataResponse.ShowMessage.Message;
                _applicationEventPublisher.Publish(new StageMessageState(true, sendDataResponse.ShowMessage.Message));
            }
            else if (sendDataResponse?.HideMessage != null)
            {
                // Hide does not clear StageMessage; it republishes the last shown text with the
                // flag false.
                _applicationEventPublisher.Publish(new StageMessageState(false, _app.StageMessage));
            }
        });
    }

    /// <summary>
    /// Selects the library playlist and item for id. If the active item is a document cue whose
    /// presentation ID equals id, the active item itself also matches the predicate, so it can be
    /// chosen as well as an item whose own ID is id.
    /// </summary>
    private void FocusLibraryPlaylistItem(Guid id)
    {
        ProPresenterCue selected = _coreManager.ActivePlaylistItem;
        bool selectedIsPresentation = selected is IDocumentCue { DocumentAction.Presentation.ID: var presentationId } && presentationId == id;
        // Nothing changes unless a match is found and its playlist is a concrete
        // Playlist<ProPresenterCue>; other IPlaylist implementations are ignored.
        if (PlaylistHelper.TryFindPlaylistItem(_resourceService.LibraryPlaylists, item => item.ID == id || selectedIsPresentation && item == selected, out ProPresenterCue? playlistItem, out IPlaylist<ProPresenterCue>? playlist) && playlist is Playlist<ProPresenterCue> p)
        {
            _coreManager.ActiveLibraryPlaylist = p;
            _coreManager.ActivePlaylistItem = playlistItem;
        }
    }


}
