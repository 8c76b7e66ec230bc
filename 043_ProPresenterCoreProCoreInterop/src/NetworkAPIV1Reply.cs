/*
 * Awaits a reply producer and passes one ProApiOut to send: the produced reply, or a logged
 * network API v1 EException error if producing throws.
 */
using System;
using System.Threading.Tasks;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenterCore.ProCore.Interop;

internal static class NetworkAPIV1Reply
{
    public static async Task SendAsync(Func<Task<ProApiOut>> respond, Action<ProApiOut> send)
    {
        ProApiOut response;
        try
        {
            // ConfigureAwait(false) lets send run without returning to the caller's
            // synchronization context.
            response = await respond().ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Log.Error(ex);
            // Exception details stay in the log; the client sees only the generic error type.
            response = new ProApiOut { NetworkApiV1 = new NetworkAPI_v1 { Action = new NetworkAPI_v1.Types.Action { ErrorResponse = new API_v1_Error_Response { Error = API_v1_Error_Response.Types.API_v1_Error_Type.EException } } } };
        }

        send(response);
    }
}
