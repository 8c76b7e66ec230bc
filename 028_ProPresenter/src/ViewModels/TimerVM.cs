namespace ProPresenter.ViewModels
{
	using System;
	using Pro.Common.Components;
	using Pro.Common.Time;
	using ProPresenter.Controller.NetworkAPI.Transmit;
	using ProPresenter.DO.Settings;
	using ProPresenter.DO.Timer;
	using ProPresenter.UI.ViewModels;

	/// <summary>
	/// View model of one timer in the timers list. Its settings are read from and written to the
	/// timer's source, each edit is sent on to linked machines, and whether the entry is expanded
	/// is kept per timer in the app settings.
	/// </summary>
	public abstract class TimerVM : LinkedNotifyPropertyChangedBase, ITimerVM
	{
		private readonly INetworkCommandTrigger _linkTrigger;
		private readonly IApp _app;

		protected TimerVM(TimerData timerData, INetworkCommandTrigger linkTrigger, IApp app)
		{
			TimerData = timerData;
			_linkTrigger = linkTrigger;
			_app = app;
			TimerTypeSelectorVM = new HeaderViewTimerTypeSelectorVM { SelectedTimer = timerData };

			LinkProperties(nameof(TimerData.Name), nameof(Name));
			LinkProperties(nameof(TimerBase.IsOverRunAllowed), nameof(Overrun));
			LinkProperties(nameof(TimerBase.StartTime), nameof(StartTime));
			LinkProperties(nameof(TimerBase.EndTime), nameof(EndTime));
			LinkProperties(nameof(TimerBase.State), nameof(State));
			// The list view replaces this view model when the timer gets a new source, so the
			// source read here stays the one shown.
			TimerData.PropertyChanged += RaiseLinkedValues;
			Source.PropertyChanged += RaiseLinkedValues;
		}

		protected TimerData TimerData { get; }

		protected TimerBase Source => TimerData.Source;

		public Guid ID => TimerData.ID;

		public ITimerTypeSelectorVM TimerTypeSelectorVM { get; }

		public TimerType TimerType => TimerData.TimerType;

		public TimerFormatData Format { get; } = new();

		public string Name
		{
			get => TimerData.Name;
			set => Configure(() => TimerData.Name = value);
		}

		public bool Overrun
		{
			get => Source.IsOverRunAllowed;
			set => Configure(() => Source.IsOverRunAllowed = value);
		}

		public TimeSlice StartTime
		{
			get => Source.StartTime;
			set => Configure(() => Source.StartTime = value);
		}

		public TimeSlice EndTime
		{
			get => Source.EndTime;
			set => Configure(() => Source.EndTime = value);
		}

		/// <summary>
		/// Read again on every tick of the timers view, which refreshes the binding.
		/// </summary>
		public string RunningTime => Format.FormatTime(Source.RunningTime);

		public TimerState State
		{
			get => Source.State;
			set => Source.State = value;
		}

		/// <summary>
		/// A timer with no stored state shows collapsed.
		/// </summary>
		public bool IsExpanded
		{
			get => _app.TimerViewStates.TryGetValue(ID, out bool expanded) && expanded;
			set
			{
				_app.TimerViewStates[ID] = value;
				OnPropertyChanged(nameof(IsExpanded));
			}
		}

		/// <summary>
		/// Applies a settings edit, then sends the timer's configuration to linked machines.
		/// </summary>
		protected void Configure(Action change)
		{
			change();
			_linkTrigger?.OnConfigureTimer(TimerData);
		}
	}
}
