/*
 * Passes the core's encoder validation result to IEncoderValidator on the UI dispatcher, together
 * with the response's MessageId so the result can be matched to its request.
 */
using Pro.Common.Dispatcher;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Capture;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using ProSerialization = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.SendData;

public class EncoderValidatorSendDataResponseHandler : ISendDataResponseHandler
{
    private readonly IEncoderValidator _encoderValidator;
    private readonly IUiDispatcher _uiDispatcher;

    public EncoderValidatorSendDataResponseHandler(IEncoderValidator encoderValidator, IUiDispatcher uiDispatcher)
    {
        _encoderValidator = encoderValidator;
        _uiDispatcher = uiDispatcher;
    }

    public bool CanHandle(ProSerialization.SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == ProSerialization.SendDataResponse.MessageTypeOneofCase.ValidateEncoderResponse;
    }

    public async Task Handle(ProSerialization.SendDataResponse sendDataResponse)
    {
        // A null response or a missing ValidateEncoderResponse returns without reporting, so the
        // validator gets no callback for that id.
        if (sendDataResponse?.ValidateEncoderResponse == null)
        {
            return;
        }

        await _uiDispatcher.InvokeAsync(() => _encoderValidator.OnValidationDone(sendDataResponse.MessageId, sendDataResponse.ValidateEncoderResponse.IsValid));
    }
}
