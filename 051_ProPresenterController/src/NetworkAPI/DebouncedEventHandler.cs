using ProPresenter.DO.Events;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using Pro.SerializationInterop.RVProtoData;
using System.Runtime.CompilerServices;
using System.Timers;

namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// Uses a timer to debounce event from being spammed. Your <see cref="Publish"/> will be called after
/// the event hasn't been triggered for the <see cref="PublishIntervalMS"/> time
/// </summary>
[Disposable(nameof(_publishTimer))]
public abstract partial class DebouncedEventHandler : IApplicationEventHandler
{
  /// <summary>
  /// Aslong as events come within this interval they will wait till it passes to publish.
  /// </summary>
  private const double PublishIntervalMS = 50;

  private readonly IApplicationEventPublisher _applicationEventPublisher;
  /// <summary>
  /// AutoReset is false, so each burst of events produces at most one Publish.
  /// </summary>
  private readonly System.Timers.Timer _publishTimer = new(PublishIntervalMS) { AutoReset = false };

  protected DebouncedEventHandler(IApplicationEventPublisher applicationEventPublisher)
  {
    _applicationEventPublisher = applicationEventPublisher;
    // Elapsed is raised on a thread-pool thread, so Publish runs off the thread that called
    // Handle.
    _publishTimer.Elapsed += (object? s, ElapsedEventArgs e) =>
   {
     Publish();
   };

  }
  /// <summary>
  /// Determins whether this EventHandler can handle an event
  /// </summary>
  protected virtual bool CanHandle(IApplicationEvent @event) => true;

  /// <summary>
  /// Determin whether this handler should be causing a publish event.
  /// </summary>
  protected virtual EventResult OnEventReceived(IApplicationEvent @event) => EventResult.Continue;


  public void Handle(IApplicationEvent @event)
  {
    if (!CanHandle(@event))
      return;

    // Only Debounce schedules a publish; Continue leaves the timer alone.
    if (OnEventReceived(@event) != EventResult.Debounce)
      return;

    // Stop followed by Start restarts the 50 ms window. Events 30 ms apart keep delaying Publish
    // until 50 ms pass with no event.
    _publishTimer.Stop();
    _publishTimer.Start();
  }
  partial void OnDispose()
  {
    // Unregisters from the publisher, so a disposed handler receives no more events.
    _applicationEventPublisher.RemoveHandler(this);
  }

  protected abstract void Publish();

}

public abstract class DebouncedEventHandler<T>(IApplicationEventPublisher applicationEventPublisher) : DebouncedEventHandler(applicationEventPublisher)
  where T : IApplicationEvent
{
  protected override bool CanHandle(IApplicationEvent @event) => @event is T;

  protected virtual EventResult OnEventReceived(T @event) => EventResult.Continue;
  /// <summary>
  /// The cast is safe only because CanHandle has already filtered the event to T.
  /// </summary>
  protected sealed override EventResult OnEventReceived(IApplicationEvent @event) => OnEventReceived((T)@event);
}

internal abstract class DebouncedEventSender : DebouncedEventHandler, IEventSender
{
  protected DebouncedEventSender(IApplicationEventPublisher applicationEventPublisher) : base(applicationEventPublisher)
  {
  }

  private NetworkAPI_v1? _lastSentMessage;

  public event Action<NetworkAPI_v1>? Send;

  protected void OnSend(NetworkAPI_v1 v1)
  {
    // Drops a message equal to the last one sent, so a repeated publish does not reach clients
    // twice.
    if (Equals(_lastSentMessage, v1))
      return;
    _lastSentMessage = v1;
    Send?.Invoke(v1);
  }

  protected void OnSend(params NetworkAPI_v1[] msgs)
  {
    msgs.ForEach(OnSend);
  }
}

internal abstract class DebouncedEventSender<T> : DebouncedEventHandler<T>, IEventSender
  where T : IApplicationEvent
{
  protected DebouncedEventSender(IApplicationEventPublisher applicationEventPublisher) : base(applicationEventPublisher)
  {
  }
  public event Action<NetworkAPI_v1>? Send;

  /// <summary>
  /// Unlike the non-generic sender, this version does not suppress duplicate messages.
  /// </summary>
  protected void OnSend(NetworkAPI_v1 v1)
  {
    Send?.Invoke(v1);
  }

  protected void OnSend(params NetworkAPI_v1[] msgs)
  {
    msgs.ForEach(OnSend);
  }
}
