/*
 * Wraps an incoming ProLink log request as an ILinkRequest by copying its severity and message
 * into read-only properties when constructed.
 */
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.ProLink.Types.HandlerIn.Types.LogRequest.Types;

namespace ProPresenter.Controller.NetworkAPI
{
    public class LogRequest : ILinkRequest
    {
        public LogRequest(ProLink.Types.HandlerIn.Types.LogRequest logRequest)
        {
            Severity = logRequest.Severity;
            Message = logRequest.Message;
        }

        public Severity Severity { get; }

        public string Message { get; }
    }
}
