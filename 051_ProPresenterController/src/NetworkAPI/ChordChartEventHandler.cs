/*
 * Watches slide triggers for the custom slide's chord chart path and, once triggers settle past
 * the base class's debounce delay, sends one chord chart update if the path differs from the last
 * published one.
 */
using Pro.DO.Storage;
using ProPresenter.DO;
using ProPresenter.DO.Events;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.Controller.NetworkAPI;

internal class ChordChartEventHandler : DebouncedEventSender<SlideTriggered>
{
  private RelativePath? _previousChordChart;
  private RelativePath? _currentChordChart;
  public ChordChartEventHandler(IApplicationEventPublisher applicationEventPublisher) :
    base(applicationEventPublisher)
  {
    applicationEventPublisher.AddHandler(this);
  }

  protected override EventResult OnEventReceived(SlideTriggered @event)
  {

    // A null slide, or any slide that is not a CustomSlide, counts as having no chart.
    _currentChordChart = @event.Slide?.Source.SlideAction?.Slide is CustomSlide customSlide ? customSlide.ChordChart : default;
    // An unchanged chart returns Continue, which keeps the base class from restarting its timer.
    return _currentChordChart == _previousChordChart ? EventResult.Continue : EventResult.Debounce;
  }

  protected override void Publish()
  {
    // A chart that changes and changes back before the timer fires leaves current equal to
    // previous, so nothing is sent.
    if (_currentChordChart != _previousChordChart)
    {
      OnSend(PresentationHandler.UpdateChordChart());
    }
    _previousChordChart = _currentChordChart;
  }
}
