/*
 * Applies network timer commands. Only the Configure case is handled: it finds one timer by index
 * or by name and updates it from the received configuration. Other cases fall through the switch.
 */
using System.Linq;
using Pro.Common.Collections;
using ProPresenter.DO.Timer;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types;

using ApiCommand = Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action;
using ProTimerConfiguration = Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command;

public class TimerCommandHandler : CommandHandlerBase
{
	private readonly IImmutableObservableCollection<TimerData>      _timers;
	
	public TimerCommandHandler(ITriggering triggering, IImmutableObservableCollection<TimerData> timers)
		: base(triggering)
	{
		_timers = timers;
	}

	public override void Handle(ApiCommand command)
	{
		API_Timer actionCommand = command.Timer;

		switch (actionCommand.TimerActionCase)
		{
			case API_Timer.TimerActionOneofCase.Configure:
				ConfigureTimer(actionCommand.Configure.Identifier.ParseIdentifier(), actionCommand.Configure.Configuration);
				break;
		}
	}

	private void ConfigureTimer(string timer, ProTimerConfiguration configuration)
	{
		// A missing timer collection or a blank identifier ends the command with no change.
		if (_timers == null || string.IsNullOrWhiteSpace(timer))
		{
			return;
		}

		// A numeric identifier is a zero-based position, so "0" means the first timer; anything
		// else must match a name exactly. No match leaves timerData null and skips the update.
		TimerData timerData = int.TryParse(timer, out int index)
			? _timers.ElementAtOrDefault(index)
			: _timers.FirstOrDefault(t => t.Name == timer);

		timerData?.UpdateSource(configuration);
	}
}
