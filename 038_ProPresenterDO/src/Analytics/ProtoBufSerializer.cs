/*
 * Encodes an analytics event by calling its own Serialize. Any exception is logged and becomes a
 * null result, so callers must handle null.
 */
namespace ProPresenter.DO.Analytics
{
    using System;
    using Google.Protobuf;
    using Pro.Common.Logging;

    public class ProtoBufSerializer : IEventEncodeStrategy<IMessage>
    {
        public IMessage Encode(IAnalyticEvent @event)
        {
            try {
                return @event.Serialize();
            } catch (Exception ex) {
                Log.Error("Failed to serialize analytic event {0}", ex);
                return null;
            }
        }
    }
}
