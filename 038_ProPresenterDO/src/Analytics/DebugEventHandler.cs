using Pro.Common.Logging;


namespace ProPresenter.DO.Analytics {
    /// <summary>
    /// Logs each analytics event as its type name followed by its protobuf encoding.
    /// </summary>
    public class DebugEventHandler : IAnalyticEventHandler
    {
        private readonly ProtoBufSerializer _serializer = new ProtoBufSerializer();

        public void Execute(IAnalyticEvent @event)
        {
            Log.Info($"{@event.GetType().Name} : {_serializer.Encode(@event)}");
        }
    }

    public enum StageMessageState {
        Show,
        Clear
    }
}
