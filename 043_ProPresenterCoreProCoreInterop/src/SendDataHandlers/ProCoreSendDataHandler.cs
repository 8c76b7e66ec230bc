using Pro.Common.DataFlow;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// Passes the engine's send-data answers to the processor between StartConsuming and StopConsuming.
/// </summary>
public sealed class ProCoreSendDataHandler(IProCoreInstance proCore, IDataProcessor<SendDataResponse> processor)
{
    public void StartConsuming() => proCore.SendDataResponseReceived += OnSendDataResponseReceived;

    public void StopConsuming() => proCore.SendDataResponseReceived -= OnSendDataResponseReceived;

    private void OnSendDataResponseReceived(object? sender, SendDataResponseEventArgs e) => processor.Process(e.ProtoSendDataResponse);
}
