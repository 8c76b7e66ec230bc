/*
 * Keeps a list of timer view models paired one-to-one with the TimerData items of a timer
 * collection, and exposes commands to add, remove, start, stop and reset timers. The constructor
 * builds the pairing with a factory that picks the view model class by timer type. It also
 * subscribes to collection changes and to each timer's property changes, so the pairing refreshes
 * when items come and go or a timer's Source changes. Start, stop and reset go through a
 * triggering service created for the Timer source and then publish an analytics event.
 */
namespace ProPresenter.ViewModels
{
	using System;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows;
	using System.Windows.Input;
	using Pro.Common;
	using Pro.Common.Collections;
	using Pro.Common.Components;
	using Pro.Common.Components.Reversibility;
	using Pro.Common.Strings;
	using Pro.Common.Time;
	using Pro.Localization;
	using Pro.UI.Components;
	using ProPresenter.Controller;
	using ProPresenter.Controller.Triggering;
	using ProPresenter.DO.Actions;
	using ProPresenter.DO.Analytics;
	using ProPresenter.DO.Analytics.Events.Timer;
	using ProPresenter.DO.Settings;
	using ProPresenter.DO.Timer;
	using ProPresenter.UI.ViewModels;
	using TimersStateEvent = ProPresenter.DO.Analytics.Events.Timer.TimersStateEvent;

	public class TimerCollectionVM : NotifyPropertyChangedBase, ITimerCollectionVM
	{
		private readonly ICoreManager _manager;
		private readonly ITriggering _service;

		public event Action<UndoStack> StackChanged;

		public TimerCollectionVM(ICoreManager manager, IApp app, ITriggeringFactory triggeringFactory, ITimerCollection timerCollection)
		{
			_manager = manager;
			// A single triggering service tagged with TriggerSource.Timer carries every start,
			// stop and reset action from this view model.
			_service = triggeringFactory.Create(TriggerSource.Timer);
			TimerCollection = timerCollection;
			// Any timer type without a case here throws NotSupportedException, so a new timer type
			// needs a matching view model branch.
			Func<TimerData, ITimerVM> targetFactory = timer =>
			{
				switch (timer.Source.TimerType)
				{
					case TimerType.Countdown: return new CountdownTimerVM(timer, manager.NetworkCommandTrigger, app);
					case TimerType.CountdownToTime: return new CountdownToTimeTimerVM(timer, manager.NetworkCommandTrigger, app);
					case TimerType.ElapsedTime: return new ElapsedTimerVM(timer, manager.NetworkCommandTrigger, app);
					default: throw new NotSupportedException();
				}
			};
			_timers = new DragDropPairedCollection<TimerData, ITimerVM>(TimerCollection, targetFactory);
			var collection = TimerCollection as INotifyCollectionChanged;
			collection.CollectionChanged += OnTimersCollectionChanged;
			// Only items present at construction are hooked here; items added later are hooked in
			// OnTimersCollectionChanged.
			TimerCollection.ForEach(i => i.PropertyChanged += TimerPropertyChanged);
		}

		void OnTimersCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Snapshotted into an array so the same old items can be unhooked and then checked
			// with Contains below.
			var oldTimerDatas = e.OldItems?.Cast<TimerData>().ToArray();
			oldTimerDatas?.ForEach(i => i.PropertyChanged -= TimerPropertyChanged);
			e.NewItems?.Cast<TimerData>().ForEach(i =>
			{
				i.PropertyChanged += TimerPropertyChanged;
				// An item that is not among the old items, or any item when there are no old items
				// (null gives true), is a real addition, so its view model is expanded. An item
				// listed as both old and new, such as one that was moved, keeps its expansion
				// state.
				if (!oldTimerDatas?.Contains(i) ?? true)
					Timers.First(x => x.ID == i.ID).IsExpanded = true;
			});
			this._timers.Refresh();
		}

		private void TimerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Source carries TimerType, which decides the view model class, so only a change to
			// Source refreshes that timer's pair.
			if (e.PropertyName == nameof(TimerData.Source))
			{
				TimerData td = sender as TimerData;
				if (td != null)
				{
					_timers.Refresh(td);
				}
			}
		}

		public INotifyEnumerableChanged<ITimerVM> Timers { get { return _timers; } }
		private ITimerCollection TimerCollection { get; }

		private void OnAddTimerItemCommand()
		{
			// The localized base name is made unique against the names of existing timers.
			var name = LocalizedStrings.Get("TIMERS_WINDOW_NEW_TIMER_name").DuplicateName(TimerCollection, t => t.Name);
			// Every new timer starts as a countdown with a zero duration.
			TimerCollection.AddNewCountdownTimer(name, TimeSlice.Zero, false);
			TimersCreateEvent.Publish();
		}

		private void OnRemoveTimerCommand(Guid id)
		{
			var t = FindTimer(id);
			// An id with no matching timer is ignored.
			if (t == null) return;
			// The manager clears the timer before it is removed from the collection.
			_manager.ClearTimer(t);
			TimerCollection.RemoveTimer(t, true);
			TimersDeleteEvent.Publish();
		}

		/// <summary>
		/// Each property read builds a new RelayCommand.
		/// </summary>
		public Pro.UI.Components.ICommand<Guid> RemoveTimerCommand => new RelayCommand<Guid>(OnRemoveTimerCommand);
		public Pro.UI.Components.ICommand<Guid> StartCommand => new RelayCommand<Guid>(OnStartCommand);
		public Pro.UI.Components.ICommand<Guid> StopCommand => new RelayCommand<Guid>(OnStopCommand);
		public Pro.UI.Components.ICommand<Guid> ResetCommand => new RelayCommand<Guid>(OnResetCommand);
		public ICommand AddTimerItemCommand => new RelayCommand(OnAddTimerItemCommand);
		public ICommand StartAllCommand => new RelayCommand(OnStartAllCommand);
		public ICommand StopAllCommand => new RelayCommand(OnStopAllCommand);
		public ICommand ResetAllCommand => new RelayCommand(OnResetAllCommand);

		/// <summary>
		/// On focus, listeners receive the collection's undo stack.
		/// </summary>
		public ICommand GotFocusCommand => new RelayCommand(() => StackChanged?.Invoke(this.TimerCollection.UndoStack));

		private void OnStartAllCommand() => TimerCollection.ForEach(Start);
		private void OnStopAllCommand() => TimerCollection.ForEach(Stop);
		private void OnResetAllCommand() => TimerCollection.ForEach(Reset);

		private void OnStartCommand(Guid id)
		{
			TimerData t = FindTimer(id);
			if (t != null)
				Start(t);
		}

		private void OnStopCommand(Guid id)
		{
			TimerData t = FindTimer(id);
			if (t != null)
				Stop(t);
		}

		private void OnResetCommand(Guid id)
		{
			TimerData t = FindTimer(id);
			if (t != null)
				Reset(t);
		}


		private void Start(TimerData timer) => ChangeTimerState(timer, TimerActionType.Start);
		private void Stop(TimerData timer) => ChangeTimerState(timer, TimerActionType.Stop);
		private void Reset(TimerData timer) => ChangeTimerState(timer, TimerActionType.Reset);

		private void ChangeTimerState(TimerData timerData, TimerActionType state)
		{
			// The action goes out through the triggering service first, and only then is the state
			// event published for analytics.
			_service.TriggerTimerAction(timerData, state);
			TimersStateEvent.Publish(state.ToEventState());
		}

        private TimerData FindTimer(Guid id)
        {
            // Returns null when no timer has this id; callers check for that.
            return TimerCollection.FirstOrDefault(t => t.ID == id);
        }

        private readonly DragDropPairedCollection<TimerData, ITimerVM> _timers;
	}
}
