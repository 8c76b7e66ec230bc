/*
 * Handles a core request to confirm triggering a stored message. On the UI thread it looks the
 * message up by UUID, fills a copy with the request's token values and shows a long toast with the
 * message text. Clicking the toast answers accepted, dismissing it answers declined, and an
 * unknown UUID is declined at once. Each answer goes back through Answer with the request's
 * MessageId.
 */
using Pro.Common.Dispatcher;
using Pro.Common.ToastNotifications;
using Pro.DO.Utility;
using Pro.Localization.Services;
using ProPresenter.DO;
using ProPresenter.DO.Messages;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using ProSerialization = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.SendData;

public class ConfirmMessageTriggerSendDataResponseHandler : ISendDataResponseHandler
{
    private readonly IProCoreInstance _proCoreInstance;
    private readonly IProPresenterResourceService _resourceService;
    private readonly IToastNotificationService _toastNotifications;
    private readonly ILocalization _localization;
    private readonly IUiDispatcher _uiDispatcher;

    public ConfirmMessageTriggerSendDataResponseHandler(
        IProCoreInstance proCoreInstance,
        IProPresenterResourceService resourceService,
        IToastNotificationService toastNotifications,
        ILocalization localization,
        IUiDispatcher uiDispatcher)
    {
        _proCoreInstance = proCoreInstance;
        _resourceService = resourceService;
        _toastNotifications = toastNotifications;
        _localization = localization;
        _uiDispatcher = uiDispatcher;
    }

    public bool CanHandle(ProSerialization.SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == ProSerialization.SendDataResponse.MessageTypeOneofCase.ConfirmMessageTrigger;
    }

    public async Task Handle(ProSerialization.SendDataResponse sendDataResponse)
    {
        // Request and id are read before dispatching, so the closures below capture them,
        // including the toast callbacks that run later.
        ProSerialization.ConfirmMessageTrigger request = sendDataResponse.ConfirmMessageTrigger;
        int messageId = sendDataResponse.MessageId;

        await _uiDispatcher.InvokeAsync(() =>
        {
            Guid uuid = request.MessageUuid.ToGuid();
            Message? message = _resourceService.Messages.FirstOrDefault(m => m.ID == uuid);

            if (message == null)
            {
                Answer(messageId, false);

                return;
            }

            // The token values are written into a clone, so the message held by the resource
            // service keeps its own values.
            Message cloned = message.Clone();
            cloned.Tokens.DeserializeTokenValues(request.TokenValues);

            _toastNotifications.ShowToast(
                _localization.Get("MESSAGES_WINDOW_REQUEST_title"),
                MessageHelper.GetMessageText(cloned),
                showLong: true,
                onToastActivated: () => Answer(messageId, true),
                onToastDismissed: () => Answer(messageId, false));
        });
    }

    /// <summary>
    /// Sends a ConfirmMessageTriggerResponse tied to the original MessageId; the id that SendData
    /// returns is ignored.
    /// </summary>
    private void Answer(int messageId, bool accepted)
    {
        _proCoreInstance.SendData(new ProSerialization.SendData
        {
            MessageId = messageId,
            ConfirmMessageTriggerResponse = new ProSerialization.ConfirmMessageTriggerResponse
            {
                Accepted = accepted
            }
        }, out int _);
    }
}
