/*
 * Forwards an exception reported by the core to the error publisher as a text message, using only
 * its description.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.ErrorReporting;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;

// ReSharper disable NonLocalizedString

namespace ProPresenter.SendData;

[ExcludeFromCodeCoverage]
public class ExceptionLogSendDataResponseHandler : ISendDataResponseHandler
{
    private readonly IErrorPublisher _errorPublisher;

    public ExceptionLogSendDataResponseHandler(IErrorPublisher errorPublisher)
    {
        _errorPublisher = errorPublisher;
    }

    public bool CanHandle(SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == SendDataResponse.MessageTypeOneofCase.HandledException;
    }

    public async Task Handle(SendDataResponse sendDataResponse)
    {
        // Nothing is published when the response has no HandledException payload.
        if (sendDataResponse.HandledException == null)
        {
            return;
        }

        string message = sendDataResponse.HandledException.Description;
        _errorPublisher.Error(message);

        // The work above is synchronous. Awaiting an already-completed task only lets the method
        // keep its async Task signature.
        await Task.CompletedTask;
    }
}
