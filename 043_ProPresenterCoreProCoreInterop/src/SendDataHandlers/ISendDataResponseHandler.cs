/*
 * Handlers report through CanHandle which SendDataResponse message case they accept, and Handle
 * processes that response asynchronously.
 */
using System.Threading.Tasks;
using ProPresenterCore.ProCore.Interop.Resi;
using Pro.SerializationInterop.RVProtoData;


namespace ProPresenterCore.ProCore.Interop.SendDataHandlers;

public interface ISendDataResponseHandler
{
    bool CanHandle(SendDataResponse.MessageTypeOneofCase sendDataResponseType);
    Task Handle(SendDataResponse sendDataResponse);
}
