using Pro.Common.DataFlow;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// Hands each send-data answer of the engine to every handler that takes its kind; a failing
/// handler is logged and does not stop the others.
/// </summary>
public sealed class ProCoreSendDataProcessor(ISendDataResponseHandlerProvider handlerProvider) : IDataProcessor<SendDataResponse>
{
    public void Process(SendDataResponse item)
    {
        foreach (var handler in handlerProvider.GetHandlers(item.MessageTypeCase))
        {
            handler.Handle(item).ContinueWith(task => Log.Error(task.Exception!), TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
