/*
 * Forwards exceptions that the core reports as handled to IErrorPublisher, with the description as
 * the message and any details as one named entry.
 */
using Pro.Common.ErrorReporting;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using ProSerialization = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.SendData;

public class ExceptionLogSendDataResponseHandler : ISendDataResponseHandler
{
    private readonly IErrorPublisher _errorPublisher;

    public ExceptionLogSendDataResponseHandler(IErrorPublisher errorPublisher)
    {
        _errorPublisher = errorPublisher;
    }

    public bool CanHandle(ProSerialization.SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == ProSerialization.SendDataResponse.MessageTypeOneofCase.HandledException;
    }

    public async Task Handle(ProSerialization.SendDataResponse sendDataResponse)
    {
        ProSerialization.SendDataResponse.Types.HandledException? handled = sendDataResponse.HandledException;

        if (handled == null)
        {
            return;
        }

        // Details are added only when non-empty: Details "" gives an empty array, while "trace"
        // gives [("details", "trace")].
        string description = handled.Description;
        (string, string)[] details = handled.Details.Length > 0 ? [("details", handled.Details)] : [];

        _errorPublisher.Error(description, details);

        // The work is synchronous; awaiting a completed task only satisfies the async signature.
        await Task.CompletedTask;
    }
}
