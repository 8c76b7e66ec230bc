/*
 * Declares the timer list contract. Timers are exposed as a changing enumerable, and add, remove,
 * start, stop and reset commands act on a single timer keyed by a Guid. Bulk start, stop and reset
 * commands take no argument, and an event carries an UndoStack.
 */
using System.ComponentModel;
using System.Windows.Input;
using System;
using Pro.Common.Collections;
using Pro.UI.Components;
using Pro.Common.Components.Reversibility;

namespace ProPresenter.UI.ViewModels;


public interface ITimerCollectionVM : INotifyPropertyChanged
{

	INotifyEnumerableChanged<ITimerVM> Timers { get; }

	ICommand AddTimerItemCommand { get; }
	ICommand<Guid> RemoveTimerCommand { get; }

	ICommand<Guid> StartCommand { get; }
	ICommand<Guid> StopCommand { get; }
	ICommand<Guid> ResetCommand { get; }
	ICommand StartAllCommand { get; }
	ICommand ResetAllCommand { get; }
	ICommand StopAllCommand { get; }
	event Action<UndoStack> StackChanged;

	ICommand GotFocusCommand { get; }
}
