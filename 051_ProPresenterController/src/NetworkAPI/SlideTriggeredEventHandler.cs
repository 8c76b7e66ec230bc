using ProPresenter.DO;
using ProPresenter.DO.Events;

namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// Sends the current and next presentation slide (<c>/v1/status/slide</c>) after slides are
/// triggered on the presentation destination.
/// </summary>
internal class SlideTriggeredEventHandler : DebouncedEventSender<SlideTriggered>
{
  private readonly IAPIv1Service _service;

  public SlideTriggeredEventHandler(IAPIv1Service service)
    : base(service.Dependencies.ApplicationEventPublisher)
  {
    _service = service;
    service.Dependencies.ApplicationEventPublisher.AddHandler(this);
  }

  protected override EventResult OnEventReceived(SlideTriggered @event)
    => @event.Destination == OutputDestination.Presentation ? EventResult.Debounce : EventResult.Continue;

  /// <summary>
  /// The slides are read at publish time, so a burst of triggers yields one update with the final
  /// state.
  /// </summary>
  protected override void Publish()
    => OnSend(StatusHandler.SlidesUpdated(_service.Triggering.ActivePresentationSlide?.Source, _service.Triggering.NextPresentationSlide?.Source));
}
