/*
 * Wraps a time-triggerable item with its time slice, text time, name and sequence Guid, and is
 * disposable.
 */
using System;
using System.ComponentModel;
using Pro.Common.Time;
using ProPresenter.DO;

namespace ProPresenter.UI.ViewModels;

public interface ITimecodeItemVM : INotifyPropertyChanged, IDisposable
{
	ITimeTriggerable Item { get; }
	TimeSlice Time { get; }
	string TimeStr { get; }
	string Name { get; }
	Guid SequenceID { get; }
}
