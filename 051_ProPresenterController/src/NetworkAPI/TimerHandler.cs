/*
 * Turns timer requests from the network API into changes on the timer collection and builds the
 * protobuf reply for each one. Handle picks one handler per request, and each handler fills the
 * action inside Common.Build. Edits to timers run through the UI dispatcher with undo recording
 * suppressed. Start, pause, reset and increment go through the triggering service. Replies
 * identify timers with Common.ID plus a zero-based position, taken either from enumeration order
 * or from the index that Common.TryFindItem reports.
 */
using System.Runtime.CompilerServices;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Time;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;
using Convert = System.Convert;
using Math = System.Math;

namespace ProPresenter.Controller.NetworkAPI;

public static class TimerHandler
{
	/// <summary>
	/// The property patterns are tested in the listed order, so the first non-null field wins if a
	/// request carries several. A request with none of them set ends in SwitchExpressionException.
	/// </summary>
	public static NetworkAPI_v1 Handle(TimerCollection timers, ITriggering triggering, IUiDispatcher dispatcher, IProPresenterDOFactoryProvider factoryProvider, API_v1_Timer_Request r) => r switch
	{
		{ Timers: not null } => Timers(timers),
		{ CreateTimer: { } createTimer } => CreateTimer(timers, dispatcher, createTimer),
		{ CurrentTimes: not null } => CurrentTimes(timers, factoryProvider.EntityFactory),
		{ AllTimersOperation: { } allTimersOperation } => AllTimersOperation(timers, triggering, allTimersOperation),
		{ GetTimer: { } getTimer } => GetTimer(timers, getTimer),
		{ PutTimer: { } putTimer } => PutTimer(timers, dispatcher, putTimer),
		{ DeleteTimer: { } deleteTimer } => DeleteTimer(timers, dispatcher, deleteTimer),
		{ TimerOperation: { } timerOperation } => TimerOperation(timers, triggering, timerOperation),
		{ PutTimerOperation: { } putTimerOperation } => PutTimerOperation(timers, triggering, dispatcher, putTimerOperation),
		{ TimerIncrement: { } timerIncrement } => TimerIncrement(timers, triggering, timerIncrement),
		{ SystemTime: not null } => SystemTime(),
		{ VideoCountdown: not null } => VideoCountdown(triggering),
		_ => throw new SwitchExpressionException(r),
	};

	static NetworkAPI_v1 Timers(IEnumerable<TimerData> timers)
	{
		// The counter is created per call and captured by the Select lambda. When Timers_ is
		// filled, the timers are numbered 0, 1, 2… in enumeration order.
		var index = 0u;
		return Common.Build(v1 =>
		{
			var response = Common.StreamingAction(v1, "/v1/timers").TimerResponse();
			response.Timers = new API_v1_Timer_Response.Types.Timers() { Timers_ = { timers.Select(t => CreateProtoTimer(t, index++)) } };
		});
	}

	static NetworkAPI_v1 CreateTimer(TimerCollection timers, IUiDispatcher dispatcher, API_v1_Timer_Request.Types.CreateTimer createTimer) => Common.Build(v1 =>
	{
		var name = createTimer.Name;
		var allowOverrun = createTimer.AllowsOverrun;
		var response = Common.Action(v1).TimerResponse().CreateTimer = new API_v1_Timer_Response.Types.CreateTimer();
		// Each of the three timer kinds maps to its own add helper. A request naming none of them
		// throws NotSupportedException after the empty CreateTimer reply has already been
		// attached.
		var (timer, index) = createTimer switch
		{
			{ Countdown: { } countdown } => AddNewCountdownTimer(timers, name, countdown.Duration, allowOverrun, dispatcher),
			{ CountDownToTime: { } countDownToTime } => AddNewCountdownToTimeTimer(timers, name, countDownToTime.TimeOfDay, countDownToTime.Period.ToTimeFormat(), allowOverrun, dispatcher),
			{ Elapsed: { } elapsed } => AddNewElapsedTimer(timers, name, elapsed.StartTime, elapsed.EndTime, elapsed.HasEndTime, allowOverrun, dispatcher),
			_ => throw new NotSupportedException(),
		};
		response.Timer = CreateProtoTimer(timer, (uint)index);
	});

	static (TimerData Timer, int Index) AddNewCountdownTimer(TimerCollection timers, string name, int duration, bool allowOverrun, IUiDispatcher dispatcher)
	{
		// The add runs on the UI dispatcher, and the reply is read only after Invoke returns.
		// Last() and Count() - 1 identify the new timer when the add appends it: with three
		// existing timers, the new one is reported at index 3.
		dispatcher.Invoke(() => timers.AddNewCountdownTimer(name, TimeSlice.FromSeconds(duration), allowOverrun));
		return (timers.Last(), timers.Count() - 1);
	}

	static (TimerData Timer, int Index) AddNewCountdownToTimeTimer(TimerCollection timers, string name, int timeOfDay, TimeFormat timeFormat, bool allowOverrun, IUiDispatcher dispatcher)
	{
		// Same pattern as the countdown add: the time of day is given in seconds and is stored
		// together with the requested AM/PM/24-hour format.
		dispatcher.Invoke(() => timers.AddNewCountdownToTimeTimer(name, TimeSlice.FromSeconds(timeOfDay), timeFormat, allowOverrun));
		return (timers.Last(), timers.Count() - 1);
	}

	static (TimerData Timer, int Index) AddNewElapsedTimer(TimerCollection timers, string name, int startTime, int endTime, bool hasEndTime, bool allowOverrun, IUiDispatcher dispatcher)
	{
		// The elapsed timer gets both a start and an end time in seconds. hasEndTime decides
		// whether the end time applies.
		dispatcher.Invoke(() => timers.AddNewElapsedTimer(name, TimeSlice.FromSeconds(startTime), TimeSlice.FromSeconds(endTime), hasEndTime, allowOverrun));
		return (timers.Last(), timers.Count() - 1);
	}

	static NetworkAPI_v1 AllTimersOperation(IEnumerable<TimerData> timers, ITriggering triggering, API_v1_Timer_Request.Types.AllTimersOperation allTimersOperation) => Common.Build(v1 =>
	{
		Common.Action(v1).TimerResponse().AllTimersOperation = new API_v1_Timer_Response.Types.AllTimersOperation();
		// The API's Pause becomes TimerActionType.Stop. An unknown operation throws before any
		// timer is touched, although the reply object already exists.
		var operation = allTimersOperation.Operation switch
		{
			API_v1_TimerOperation.Start => TimerActionType.Start,
			API_v1_TimerOperation.Pause => TimerActionType.Stop,
			API_v1_TimerOperation.Reset => TimerActionType.Reset,
			_ => throw new NotImplementedException(),
		};
		// Each timer is triggered in turn through the triggering service, not through the UI
		// dispatcher.
		timers.ForEach(t => triggering.TriggerTimerAction(t, operation));
	});

	static NetworkAPI_v1 CurrentTimes(IEnumerable<TimerData> timers, IEntityFactory entityFactory) => CurrentTimersUpdate(CurrentTimersState(timers));

	internal static NetworkAPI_v1 CurrentTimersUpdate(IEnumerable<API_v1_TimerValue> timers) => Common.Build(v1 =>
	{
		// Current times go out on the streaming path "/v1/timers/current", the same shape whether
		// built from a request or from a supplied snapshot.
		var response = Common.StreamingAction(v1, "/v1/timers/current").TimerResponse();
		response.CurrentTimes = new API_v1_Timer_Response.Types.CurrentTimes();
		response.CurrentTimes.Timers.Add(timers);
	});

	internal static IEnumerable<API_v1_TimerValue> CurrentTimersState(IEnumerable<TimerData> timers)
	{
		// The counter belongs to the returned lazy sequence. It is not reset between enumerations,
		// so only the first pass numbers timers from zero.
		var index = 0u;
		return timers.Select(t => CreateProtoTimerValue(t, index++));
	}

	static NetworkAPI_v1 GetTimer(IEnumerable<TimerData> timers, API_v1_Timer_Request.Types.GetTimer getTimer) => Common.Build(v1 =>
	{
		// TryFindItem resolves the request's identifier to the timer and its position. A miss
		// produces a NotFound reply instead of a timer.
		if (Common.TryFindItem(timers, getTimer.Id, out var packet))
		{
			Common.Action(v1).TimerResponse().GetTimer = new API_v1_Timer_Response.Types.GetTimer { Timer = CreateProtoTimer(packet.Item, (uint)packet.Index) };
		}
		else
		{
			Common.NotFound(Common.Action(v1));
		}
	});

	static NetworkAPI_v1 PutTimer(TimerCollection timers, IUiDispatcher dispatcher, API_v1_Timer_Request.Types.PutTimer putTimer) => Common.Build(v1 =>
	{
		// The lookup happens on the calling thread, while the change and the reply are made inside
		// the dispatcher callback.
		if (Common.TryFindItem<TimerData>(timers, putTimer.Id, out var packet))
		{
			dispatcher.Invoke(() =>
			{
				var timer = putTimer.Timer;
				// The scope keeps these API edits under the undo stack's ignore context until the
				// callback ends. A null UndoStack gives a null scope, which using accepts.
				using var _ = packet.Item.UndoStack?.StartIgnoreContext();
				// Each update helper first switches the timer to the requested kind, then applies
				// its settings. The elapsed branch passes only the end time, so a StartTime in the
				// request is not applied here. An unrecognised kind yields false and a BadRequest
				// reply.
				var success = timer switch
				{
					{ Countdown: { } countdown } => UpdateCountdownTimer(packet.Item, countdown.Duration, timer.AllowsOverrun),
					{ CountDownToTime: { } countDownToTime } => UpdateCountdownToTimeTimer(packet.Item, countDownToTime.TimeOfDay, countDownToTime.Period.ToTimeFormat(), timer.AllowsOverrun),
					{ Elapsed: { } elapsed } => UpdateElapsedTimer(packet.Item, elapsed.EndTime, elapsed.HasEndTime, timer.AllowsOverrun),
					_ => false,
				};
				if (success)
				{
					// The name is taken from the request's Id only when the timer has a source,
					// which UpdateSource has just set.
					if (packet.Item.Source is { })
					{
						packet.Item.Name = timer.Id.Name;
					}
					Common.Action(v1).TimerResponse().PutTimer = new API_v1_Timer_Response.Types.PutTimer { Timer = CreateProtoTimer(packet.Item, (uint)packet.Index) };
				}
				else
				{
					Common.BadRequest(Common.Action(v1));
				}
			});
		}
		else
		{
			Common.NotFound(Common.Action(v1));
		}
	});

	static NetworkAPI_v1 DeleteTimer(TimerCollection timers, IUiDispatcher dispatcher, API_v1_Timer_Request.Types.DeleteTimer deleteTimer) => Common.Build(v1 =>
	{
		if (Common.TryFindItem<TimerData>(timers, deleteTimer.Id, out var packet))
		{
			dispatcher.Invoke(() =>
			{
				// The removal is made under the collection's ignore context. A null UndoStack
				// again means a null scope.
				using (timers.UndoStack?.StartIgnoreContext())
				{
					timers.RemoveTimer(packet.Item, true);
				}
			});
			// The empty DeleteTimer reply is attached after the dispatcher call has returned.
			Common.Action(v1).TimerResponse().DeleteTimer = new API_v1_Timer_Response.Types.DeleteTimer();
		}
		else
		{
			Common.NotFound(Common.Action(v1));
		}
	});

	static NetworkAPI_v1 TimerOperation(IEnumerable<TimerData> timers, ITriggering triggering, API_v1_Timer_Request.Types.TimerOperation timerOperation) => Common.Build(v1 =>
	{
		if (Common.TryFindItem(timers, timerOperation.Id, out var packet))
		{
			Common.Action(v1).TimerResponse().TimerOperation = new API_v1_Timer_Response.Types.TimerOperation();
			// The reply is attached before triggering. An unknown operation then throws from
			// TriggerTimer.
			TriggerTimer(triggering, packet.Item, timerOperation.Operation);
		}
		else
		{
			Common.NotFound(Common.Action(v1));
		}
	});

	static NetworkAPI_v1 PutTimerOperation(IEnumerable<TimerData> timers, ITriggering triggering, IUiDispatcher dispatcher, API_v1_Timer_Request.Types.PutTimerOperation putTimerOperation) => Common.Build(v1 =>
	{
		if (Common.TryFindItem(timers, putTimerOperation.Id, out var packet))
		{
			// This follows the same update path as PutTimer, but it also applies the requested
			// operation, inside the same dispatcher callback.
			dispatcher.Invoke(() =>
			{
				var timer = putTimerOperation.Timer;
				using var _ = packet.Item.UndoStack?.StartIgnoreContext();
				var success = timer switch
				{
					{ Countdown: { } countdown } => UpdateCountdownTimer(packet.Item, countdown.Duration, timer.AllowsOverrun),
					{ CountDownToTime: { } countDownToTime } => UpdateCountdownToTimeTimer(packet.Item, countDownToTime.TimeOfDay, countDownToTime.Period.ToTimeFormat(), timer.AllowsOverrun),
					{ Elapsed: { } elapsed } => UpdateElapsedTimer(packet.Item, elapsed.EndTime, elapsed.HasEndTime, timer.AllowsOverrun),
					_ => false,
				};
				if (success)
				{
					if (packet.Item.Source is { })
					{
						packet.Item.Name = timer.Id.Name;
					}
					Common.Action(v1).TimerResponse().PutTimerOperation = new API_v1_Timer_Response.Types.PutTimerOperation { Timer = CreateProtoTimer(packet.Item, (uint)packet.Index) };
					// The operation is triggered only after a successful update and after the
					// reply holds the updated timer.
					TriggerTimer(triggering, packet.Item, putTimerOperation.Operation);
				}
				else
				{
					Common.BadRequest(Common.Action(v1));
				}
			});
		}
		else
		{
			Common.NotFound(Common.Action(v1));
		}
	});

	static NetworkAPI_v1 TimerIncrement(IEnumerable<TimerData> timers, ITriggering triggering, API_v1_Timer_Request.Types.TimerIncrement timerIncrement) => Common.Build(v1 =>
	{
		if (Common.TryFindItem(timers, timerIncrement.Id, out var packet))
		{
			Common.Action(v1).TimerResponse().TimerIncrement = new API_v1_Timer_Response.Types.TimerIncrement();
			// Amount is taken as whole seconds: an amount of 30 becomes a 30-second TimeSlice
			// passed with the Increment action.
			IncrementTimer(triggering, packet.Item, TimeSlice.FromSeconds(timerIncrement.Amount));
		}
		else
		{
			Common.NotFound(Common.Action(v1));
		}
	});

	/// <summary>
	/// Reports the current UTC time as Unix seconds on the system-time streaming path.
	/// </summary>
	internal static NetworkAPI_v1 SystemTime() => Common.Build(v1
		=> Common.StreamingAction(v1, "/v1/timer/system_time").TimerResponse().SystemTime = new API_v1_Timer_Response.Types.SystemTime { Time = Convert.ToUInt64(DateTimeOffset.UtcNow.ToUnixTimeSeconds()) });

	/// <summary>
	/// Reads the seconds remaining on the presentation background layer. When that layer has no
	/// transport status, the countdown is 0.
	/// </summary>
	static NetworkAPI_v1 VideoCountdown(ITriggering triggering) => VideoCountdown(TimeSlice.FromSeconds(triggering.TransportStatus.GetStatus(ProLayerIndex.PresentationBackground)?.Remaining ?? 0));

	internal static NetworkAPI_v1 VideoCountdown(TimeSlice time) => Common.Build(v1
		=> Common.StreamingAction(v1, "/v1/timer/video_countdown").TimerResponse().VideoCountdown = new API_v1_Timer_Response.Types.VideoCountdown { Time = time.TimeSliceToString(false) });

	static API_v1_Timer CreateProtoTimer(TimerData timer, uint index)
	{
		var protoTimer = new API_v1_Timer
		{
			AllowsOverrun = timer.Source?.IsOverRunAllowed is true,
			Id = Common.ID(timer, index),
		};
		// Times are rounded to whole seconds with Math.Round's default to-even rule: 89.6 becomes
		// 90 and 2.5 becomes 2. A timer without a source reports 0.
		var startTime = (int)Math.Round(timer.Source?.StartTime.TotalSeconds ?? 0);
		var endTime = (int)Math.Round(timer.Source?.EndTime.TotalSeconds ?? 0);
		// A null or unrecognised source sets none of the kind fields, so the proto carries only Id
		// and AllowsOverrun.
		switch (timer.Source)
		{
			case CountdownTimer:
				// A countdown's duration is reported from its source's StartTime.
				protoTimer.Countdown = new API_v1_Timer.Types.API_v1_Timer_Countdown
				{
					Duration = startTime,
				};
				break;
			case CountdownToTime countdownToTime:
				// The time of day comes from EndTime. For AM/PM formats it is folded into a
				// 12-hour range with modulo 43200: an end time of 50400 seconds (14:00) is sent as
				// 7200 with the period from Serialize.
				protoTimer.CountDownToTime = new API_v1_Timer.Types.API_v1_Timer_CountdownToTime
				{
					Period = countdownToTime.TimeFormat.Serialize(),
					TimeOfDay = countdownToTime.TimeFormat == TimeFormat.TwentyFour ? endTime : endTime % 43200,
				};
				break;
			case ElapsedTime elapsedTimer:
				protoTimer.Elapsed = new API_v1_Timer.Types.API_v1_Timer_Elapsed
				{
					StartTime = startTime,
					EndTime = endTime,
					HasEndTime = elapsedTimer.HasEndTime,
				};
				break;
		}
		return protoTimer;
	}

	/// <summary>
	/// Without a source, the value has an empty time string and the Idle state.
	/// </summary>
	static API_v1_TimerValue CreateProtoTimerValue(TimerData timer, uint index) => new()
	{
		Id = Common.ID(timer, index),
		Time = timer.Source is not null ? GetRunningTime(timer.Source) : string.Empty,
		State = timer.Source is not null ? timer.Source.State.ToAPIv1State() : API_v1_TimerState.Idle,
	};

	static API_v1_Timer_Response TimerResponse(this NetworkAPI_v1.Types.Action action)
	{
		var action_ = action;
		// The timer response is created on first use and reused afterwards, so several calls on
		// one action fill the same object.
		return action_.TimerResponse ??= new API_v1_Timer_Response();
	}

	/// <summary>
	/// UpdateSource switches the kind first, so the cast normally matches. The method returns true
	/// in every case, which leaves BadRequest reachable only for an unrecognised kind.
	/// </summary>
	static bool UpdateCountdownTimer(TimerData timer, int duration, bool allowOverrun)
	{
		timer.UpdateSource(TimerType.Countdown);
		(timer.Source as CountdownTimer)?.UpdateTimer(TimeSlice.FromSeconds(duration), allowOverrun);
		return true;
	}

	static bool UpdateCountdownToTimeTimer(TimerData timer, int timeOfDay, TimeFormat timeFormat, bool allowOverrun)
	{
		timer.UpdateSource(TimerType.CountdownToTime);
		(timer.Source as CountdownToTime)?.UpdateTimer(TimeSlice.FromSeconds(timeOfDay), timeFormat, allowOverrun);
		return true;
	}

	static bool UpdateElapsedTimer(TimerData timer, int endTime, bool hasEndTime, bool allowOverrun)
	{
		timer.UpdateSource(TimerType.ElapsedTime);
		(timer.Source as ElapsedTime)?.UpdateTimer(TimeSlice.FromSeconds(endTime), hasEndTime, allowOverrun);
		return true;
	}

	static void TriggerTimer(ITriggering triggering, TimerData timer, API_v1_TimerOperation op)
	{
		// Maps the API operation to the trigger action. Pause becomes Stop, and any other value
		// throws NotImplementedException.
		var windows = op switch
		{
			API_v1_TimerOperation.Reset => TimerActionType.Reset,
			API_v1_TimerOperation.Start => TimerActionType.Start,
			API_v1_TimerOperation.Pause => TimerActionType.Stop,
			_ => throw new NotImplementedException(),
		};
		triggering.TriggerTimerAction(timer, windows);
	}

	/// <summary>
	/// Increments go through the triggering service as an Increment action that carries the amount.
	/// </summary>
	static void IncrementTimer(ITriggering triggering, TimerData timer, TimeSlice incrementAmount) => triggering.TriggerTimerAction(timer, TimerActionType.Increment, incrementAmount);

	static string GetRunningTime(TimerBase timer)
	{
		// A running countdown-to-time reports its target clock time instead of its running time.
		// 24-hour timers use the long hour style and 12-hour timers the short one.
		if (timer.IsTimerRunning && timer is CountdownToTime ctt)
		{
			var is24HourTimer = ctt.TimeFormat is TimeFormat.TwentyFour;
			return new TimerFormatData
			{
				HourFormat = is24HourTimer ? TimerFormatStyle.Long : TimerFormatStyle.Short,
				MinuteFormat = TimerFormatStyle.Long,
				SecondFormat = TimerFormatStyle.Long,
			}.FormatTime(ctt.EndTime);
		}
		else
		{
			return timer.RunningTime.TimeSliceToString();
		}
	}

	/// <summary>
	/// Started and Overrunning both read as Running, while Expired and Overran both read as
	/// Stopped. Any other state throws.
	/// </summary>
	static API_v1_TimerState ToAPIv1State(this TimerState state) => state switch
	{
		TimerState.Started or TimerState.Overrunning => API_v1_TimerState.Running,
		TimerState.Reset => API_v1_TimerState.Idle,
		TimerState.Expired or TimerState.Overran => API_v1_TimerState.Stopped,
		TimerState.Paused => API_v1_TimerState.Paused,
		_ => throw new NotImplementedException(),
	};

	/// <summary>
	/// Gives the API period for each time format. An unlisted format throws
	/// NotImplementedException.
	/// </summary>
	static API_v1_Timer.Types.API_v1_TimePeriod Serialize(this TimeFormat format) => format switch
	{
		TimeFormat.AM => API_v1_Timer.Types.API_v1_TimePeriod.Am,
		TimeFormat.PM => API_v1_Timer.Types.API_v1_TimePeriod.Pm,
		TimeFormat.TwentyFour => API_v1_Timer.Types.API_v1_TimePeriod.TwentyFour,
		_ => throw new NotImplementedException(),
	};

}
