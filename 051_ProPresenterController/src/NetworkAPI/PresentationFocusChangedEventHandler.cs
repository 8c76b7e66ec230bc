using ProPresenter.DO.Events;

namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// This class subscribes to events from the <see cref="IApplicationEventPublisher"/> to warrant an update being sent.
/// Specifically each <see cref="CueFocusChange"/> gets published as an update of the focused presentation.
/// </summary>
internal class PresentationFocusChangedEventHandler : DebouncedEventSender
{
    private readonly IAPIv1Service _service;
    public PresentationFocusChangedEventHandler(IAPIv1Service service)
        : base(service.Dependencies.ApplicationEventPublisher)
    {
        _service = service;
        service.Dependencies.ApplicationEventPublisher.AddHandler(this);
    }

    /// <summary>
    /// Only focus changes reach OnEventReceived; every one of them asks for a debounced send, with
    /// no filtering.
    /// </summary>
    protected override bool CanHandle(IApplicationEvent @event) => @event is CueFocusChange;

    protected override EventResult OnEventReceived(IApplicationEvent @event) => EventResult.Debounce;

    /// <summary>
    /// The focused presentation is read at publish time, so a burst of focus changes yields one
    /// update with the final state.
    /// </summary>
    protected override void Publish() => OnSend(PresentationHandler.UpdateFocusedPresentation(_service));
}
