/*
 * Turns capture status changes from the application event publisher into network messages,
 * registering itself on construction and unregistering on Dispose.
 */
using ProPresenter.DO;
using ProPresenter.DO.Events;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI;

internal class CaptureStatusEventHandler : EventSender, IApplicationEventHandler, IDisposable
{
  private readonly IApplicationEventPublisher _applicationEventPublisher;
  private CaptureStatusUpdated? _previous;

  public CaptureStatusEventHandler(IApplicationEventPublisher applicationEventPublisher)
  {
    _applicationEventPublisher = applicationEventPublisher;
    applicationEventPublisher.AddHandler(this);
  }

  public void Dispose() => _applicationEventPublisher.RemoveHandler(this);

  public void Handle(IApplicationEvent @event)
  {

    // An update equal to the last one sent, by the type's != operator, is dropped; the first
    // update always passes because _previous starts null.
    if (@event is CaptureStatusUpdated cs && _previous != cs)
    {
      var (state, name, folder) = cs;
      OnSend(CaptureHandler.GetStatus(state, name, folder));
      _previous = cs;
    }
  }
}
