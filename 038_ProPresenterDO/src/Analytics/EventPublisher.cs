namespace ProPresenter.DO.Analytics
{
    using System.Collections.Generic;
    using Pro.Common.Utility;

    public static class EventPublisher
    {
        /// <summary>
        /// Static and shared by every caller, with no locking.
        /// </summary>
        private static readonly List<IAnalyticEventHandler> _handlers = new List<IAnalyticEventHandler>();

        public static void AddDefaultHandler()
        {
            Pro.DO.Analytics.EventPublisher.AddDefaultHandler();
        }

        public static void AddHandler(IAnalyticEventHandler handler)
        {
            _handlers.Add(handler);
        }

        /// <summary>
        /// Reaches only handlers already added, so register handlers before callback handlers.
        /// </summary>
        public static void AddCallbackHandler(IAnalyticsCallbackHandler callbackHandler)
        {
            _handlers.ForEach(handler => handler?.AddCallbackHandler(callbackHandler));
        }

        /// <summary>
        /// Null events are dropped; handlers run in the order they were added, after the default
        /// handler on Pro.DO's publisher, which AddDefaultHandler registers.
        /// </summary>
        public static void Publish(IAnalyticEvent @event)
        {
            Pro.DO.Analytics.EventPublisher.Publish(@event);
            (@event != null).Then(() => _handlers.ForEach(h => h.Execute(@event)));
        }
    }
}
