/*
 * Keeps a bitmask of enabled layers built from layer status events, answers status requests from
 * it, and sends a debounced layer status message when the mask differs from the last one
 * published.
 */
using ProPresenter.DO;
using ProPresenter.DO.Events;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.NetworkAPI;

internal class LayersStatusEventHandler : DebouncedEventSender
{
  public LayersStatusEventHandler(IApplicationEventPublisher applicationEventPublisher) :
    base(applicationEventPublisher)
  {
    applicationEventPublisher.AddHandler(this);
  }
  private LayerStatus _previous;
  private LayerStatus _current;


  protected override EventResult OnEventReceived(IApplicationEvent @event)
  {
    var eventResult = EventResult.Continue;
    switch (@event)
    {
      case LayersStatusUpdated(var layer, var enabled):
        // Enabling sets the layer's bit and disabling clears it; repeating either leaves the mask
        // unchanged, so the result stays Continue and the timer is not restarted.
        var newCurrent = enabled ? (_current | layer.ToLayerStatus()) : (_current & ~layer.ToLayerStatus());
        if (_current != newCurrent)
        {
          eventResult = EventResult.Debounce;
        }
        _current = newCurrent;
        break;
      case LayerStatusRequest(var cb):
        cb(_current);
        break;

    }

    return eventResult;
  }

  protected override void Publish()
  {
    if (_previous != _current)
    {
      OnSend(StatusHandler.LayerStatusChanged(_current));
    }

    _previous = _current;
  }

}
