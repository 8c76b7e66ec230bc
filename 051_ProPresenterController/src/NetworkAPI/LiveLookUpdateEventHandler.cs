/*
 * Resolves each live-look event to a look and asks for debouncing only when it differs from the
 * last published one; publishing then sends it and records it.
 */
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Events;

namespace ProPresenter.Controller.NetworkAPI;

class LiveLookUpdateEventHandler : DebouncedEventSender<CurrentLookUpdated>
{
	private readonly IAPIv1Service _service;
	private API_v1_Look? _previous;
	private API_v1_Look? _current;

	public LiveLookUpdateEventHandler(IAPIv1Service service, IApplicationEventPublisher applicationEventPublisher)
		: base(applicationEventPublisher)
	{
		_service = service;
		_current = LookHandler.Look(service.LiveLook, service.Looks);
		// Starting equal means nothing is sent until the live look changes.
		_previous = _current;
		applicationEventPublisher.AddHandler(this);
	}

	protected override EventResult OnEventReceived(CurrentLookUpdated update)
	{
		_current = LookHandler.Look(update.LiveLook, _service.Looks);

		return !_current.NullableEquals(_previous)
			? EventResult.Debounce
			: EventResult.Continue;
	}

	protected override void Publish()
	{
		if(!_previous.Equals(_current))
		{
			OnSend(LookHandler.CurrentLookUpdated(_current));
		}
		// Recorded even when unsent, so later events compare against it.
		_previous = _current;
	}
}
