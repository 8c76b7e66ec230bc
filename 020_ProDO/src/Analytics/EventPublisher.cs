/*
 * Keeps one shared, process-wide list of analytic event handlers and passes each non-null
 * published event to all of them, in the order they were added.
 */
using System.Collections.Generic;

using Pro.Common.Utility;

namespace Pro.DO.Analytics
{
  public static class EventPublisher
  {
    /// <summary>
    /// Duplicates are allowed, because List.Remove in RemoveHandler drops only the first matching
    /// entry.
    /// </summary>
    private static readonly List<IAnalyticEventHandler> _handlers = new List<IAnalyticEventHandler>();

    public static void AddDefaultHandler()
    {
      AddHandler(new ProCoreAnalyticEventHandler());
    }
    public static void AddHandler(IAnalyticEventHandler handler)
    {
      _handlers.Add(handler);
    }

    public static void RemoveHandler(IAnalyticEventHandler handler)
    {
      _handlers.Remove(handler);
    }

    public static void Publish(IAnalyticEvent? @event)
    {
      (@event != null).Then(() => _handlers.ForEach(h => h.Execute(@event)));
    }
  }
}
