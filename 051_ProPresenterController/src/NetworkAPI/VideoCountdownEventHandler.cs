/*
 * Forwards video countdown changes to network clients. An update is sent only when the event's
 * Seconds value differs from the last one sent.
 */
using Pro.Common.Time;
using ProPresenter.DO.Events;

namespace ProPresenter.Controller.NetworkAPI;
internal class VideoCountdownEventHandler : EventSender, IApplicationEventHandler, IDisposable
{
    private readonly IApplicationEventPublisher _applicationEventPublisher;

    /// <summary>
    /// Holds the default TimeSlice until the first update is sent.
    /// </summary>
    private TimeSlice _previousTime;

    public VideoCountdownEventHandler(IApplicationEventPublisher applicationEventPublisher)
    {
        _applicationEventPublisher = applicationEventPublisher;
        applicationEventPublisher.AddHandler(this);
    }

    /// <summary>
    /// Unsubscribes, so no further events reach Handle.
    /// </summary>
    public void Dispose() => _applicationEventPublisher.RemoveHandler(this);

    public void Handle(IApplicationEvent @event)
    {
        if (@event is VideoCountdownTimeChanged e)
        {
            var prev = _previousTime.Seconds;
            var cur = e.Time.Seconds;

            if (prev != cur)
            {
                // The full time is stored, but only its Seconds is compared on later events.
                var time = _previousTime = e.Time;
                OnSend(TimerHandler.VideoCountdown(time));
            }
        }
    }
}
