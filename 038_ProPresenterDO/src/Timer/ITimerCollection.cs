/*
 * An observable, drag-and-drop collection of timers with an optional undo stack and a change
 * event. Helpers add countdown, countdown-to-time and elapsed timers by name and timing. Single
 * timers can be inserted or removed with a flag choosing whether the change is reversible, and a
 * timer's type can be changed.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;

namespace ProPresenter.DO.Timer;

public interface ITimerCollection
	: IImmutableObservableCollection<TimerData>, IDragDropCollection<TimerData>
{
	UndoStack? UndoStack { get; set; }
	event Action? DataModified;
	void AddNewCountdownTimer(string name, TimeSlice defaultDuration, bool allowOverrun = false);
	void AddNewCountdownToTimeTimer(string name, TimeSlice defaultDuration);
	void AddNewCountdownToTimeTimer(string name, TimeSlice endTime, TimeFormat timeFormat, bool allowOverrun = false);
	void AddNewElapsedTimer(string name);
	void AddNewElapsedTimer(string name, TimeSlice duration, bool hasEndTime, bool allowOverrun = false);
	void AddNewElapsedTimer(string name, TimeSlice startTime, TimeSlice duration, bool hasEndTime, bool allowOverrun = false);
	void AddTimer(TimerData timer);
	void ChangeTimerType(TimerData selectedTimer, TimerType newType);
	void InsertTimer(TimerData timer, int index = -1, bool isReversible = true);
	void RemoveTimer(TimerData timer, bool isReversible = true);
	/// <summary>
	/// Unlike RemoveTimer, this takes no reversibility flag.
	/// </summary>
	void RemoveTimers(IEnumerable<TimerData> timers);
}
