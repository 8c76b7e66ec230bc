/*
 * Sends published analytic events on to ProAnalyticsInstance. The handler encodes each event
 * through a pluggable strategy, which defaults to ProtoBufSerializer, and sends only non-null
 * results. Every construction also reassigns ProAnalyticsInstance.ExceptionHandler.
 */
using Google.Protobuf;

using ProPresenterCore.ProCore.Interop;

using Pro.Common.Logging;
using Pro.Reporting;

namespace Pro.DO.Analytics
{
  public class ProCoreAnalyticEventHandler : IAnalyticEventHandler
  {
    private readonly IEventEncodeStrategy<IMessage> _serializer = null;
    public ProCoreAnalyticEventHandler(IEventEncodeStrategy<IMessage> serializer = null)
    {
      // Adapt static C++ code that handles exceptions caught in whole call stack in async context
      ProAnalyticsInstance.ExceptionHandler = Dreamcatcher.ReportUnhandledException;

      _serializer = serializer ?? new ProtoBufSerializer();
    }

    public void Execute(IAnalyticEvent? @event)
    {
      IMessage? encodedEvent = _serializer.Encode(@event);

      if (encodedEvent != null)
        ProAnalyticsInstance.SendEvent(encodedEvent);
    }
  }


  public class ProtoBufSerializer : IEventEncodeStrategy<IMessage>
  {
    public IMessage? Encode(IAnalyticEvent? @event)
    {
      try
      {
        // A null event throws here too, so it also ends in the catch and yields null.
        return @event.Serialize();
      }
      catch(Exception e)
      {
        Log.Error("Failed to serialize analytic event {0}", e);
        // Returning null on failure makes Execute skip the send instead of throwing.
        return null;
      }
    }
  }
}
