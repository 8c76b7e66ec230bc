/*
 * Declares one timer's contract, triggerable through ITriggerable. It holds an ID, a type
 * selector, format, name, overrun flag, start and end times, a read-only running-time string,
 * state and an expansion flag.
 */
using ProPresenter.DO.Timer;
using System;
using Pro.DO.Triggering;

namespace ProPresenter.UI.ViewModels;


public interface ITimerVM : ITriggerable
{
	System.Guid ID { get; }

	ITimerTypeSelectorVM TimerTypeSelectorVM { get; }

	TimerType TimerType { get; }

	TimerFormatData Format { get; }

	string Name { get; set; }
	bool Overrun { get; set; }

	Pro.Common.Time.TimeSlice StartTime { get; set; }
	Pro.Common.Time.TimeSlice EndTime { get; set; }
	string RunningTime { get; }

	TimerState State { get; set; }

	bool IsExpanded { get; set; }
}
