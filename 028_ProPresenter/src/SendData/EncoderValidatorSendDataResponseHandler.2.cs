/*
 * Passes the result of an encoder validation from the core to the encoder validator on the UI
 * thread, together with the message ID of the response.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Dispatcher;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Capture;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenter.SendData;

[ExcludeFromCodeCoverage]
public class EncoderValidatorSendDataResponseHandler : ISendDataResponseHandler
{
    private readonly IEncoderValidator _encoderValidator;
    private readonly IUiDispatcher _uiDispatcher;

    public EncoderValidatorSendDataResponseHandler(IEncoderValidator encoderValidator, IUiDispatcher uiDispatcher)
    {
        _encoderValidator = encoderValidator;
        _uiDispatcher = uiDispatcher;
    }

    public bool CanHandle(SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == SendDataResponse.MessageTypeOneofCase.ValidateEncoderResponse;
    }

    public async Task Handle(SendDataResponse sendDataResponse)
    {
        // Returns before touching the dispatcher when the response or its validation payload is
        // missing, so OnValidationDone is called only when there is a result to pass.
        if (sendDataResponse?.ValidateEncoderResponse == null)
        {
            return;
        }

        await _uiDispatcher.InvokeAsync(() => _encoderValidator.OnValidationDone(sendDataResponse.MessageId,
                                                                                 sendDataResponse
                                                                                     .ValidateEncoderResponse.IsValid));
    }
}
