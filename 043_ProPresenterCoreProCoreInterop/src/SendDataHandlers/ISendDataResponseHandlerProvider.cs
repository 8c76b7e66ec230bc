using System.Collections.Generic;
using ProPresenterCore.ProCore.Interop.Resi;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenterCore.ProCore.Interop.SendDataHandlers;

public interface ISendDataResponseHandlerProvider
{
    /// <summary>
    /// Get all <see cref="ISendDataResponseHandler"/>s that are able to handle the supplied message response
    /// </summary>
    /// <returns>An enumerable of <see cref="ISendDataResponseHandler"/>s that can handle the requested resource type</returns>
    IEnumerable<ISendDataResponseHandler> GetHandlers(SendDataResponse.MessageTypeOneofCase sendDataResponseType);
}
