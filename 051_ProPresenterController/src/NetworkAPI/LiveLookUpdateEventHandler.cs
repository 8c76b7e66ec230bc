using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Events;

namespace ProPresenter.Controller.NetworkAPI;

class LiveLookUpdateEventHandler : DebouncedEventSender<CurrentLookUpdated>
{
	private readonly DO.OutputConfiguration.OutputConfiguration _outputConfiguration;
	private API_v1_Look? _previous;
	private API_v1_Look? _current;

	public LiveLookUpdateEventHandler(DO.OutputConfiguration.OutputConfiguration outputConfiguration, IApplicationEventPublisher applicationEventPublisher)
		: base(applicationEventPublisher)
	{
		_outputConfiguration = outputConfiguration;
		_current = LookHandler.Look(outputConfiguration.LiveLook, outputConfiguration.AudienceLooks);
		// Starting equal means no update is sent until the look differs from the one live at
		// construction.
		_previous = _current;
		applicationEventPublisher.AddHandler(this);
	}

	protected override EventResult OnEventReceived(CurrentLookUpdated update)
	{
		// The change is compared against the last look actually published, not the last one
		// received, so a change and revert inside the debounce window is still dropped when
		// Publish runs.
		_current = LookHandler.Look(update.LiveLook, _outputConfiguration.AudienceLooks);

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
		_previous = _current;
	}
}
