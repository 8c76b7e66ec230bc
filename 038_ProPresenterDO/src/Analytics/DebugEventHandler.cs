/*
 * Logs each analytic event at info level as its type name and protobuf encoding, then passes that
 * same name and encoding to every callback handler registered so far.
 */
using Pro.Common.Logging;


namespace ProPresenter.DO.Analytics {
    public class DebugEventHandler : IAnalyticEventHandler
    {
        private readonly ProtoBufSerializer _serializer = new ProtoBufSerializer();

        private readonly System.Collections.Generic.List<IAnalyticsCallbackHandler> _callbackHandlers = new();

        public void AddCallbackHandler(IAnalyticsCallbackHandler handler) => _callbackHandlers.Add(handler);

        /// <summary>
        /// Encode runs once for the log line and again inside the lambda for each handler. A
        /// handler added after an event was executed never receives that event.
        /// </summary>
        public void Execute(IAnalyticEvent @event)
        {
            Log.Info($"{@event.GetType().Name} : {_serializer.Encode(@event)}");
            // Callback handlers get the same line: the event's name with its encoding.
            _callbackHandlers.ForEach(h => h.Handle(@event.GetType().Name, [("encoded", $"{_serializer.Encode(@event)}")]));
        }
    }

    public enum StageMessageState {
        Show,
        Clear
    }
}
