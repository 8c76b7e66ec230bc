using System;
using System.Diagnostics;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Entity;
using IConfiguration = Pro.Entity.ITimer.Types.IConfiguration;
using Configuration = Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration;

namespace ProPresenter.DO.Timer {

	/// <summary>
	/// A timer's configuration and run state. Each kind (countdown, countdown to a time of day,
	/// elapsed time) says how its running time follows from the clock; this base keeps the clock,
	/// the state, the overrun switch and the stored configuration common to all of them.
	/// </summary>
	public abstract class TimerBase : NotifyPropertyChangedBase {

		/// <summary>
		/// The time a timer has been running: counts while started, holds while paused, and goes
		/// back to zero when stopped.
		/// </summary>
		protected sealed class TimerClock {
			private readonly Stopwatch _stopwatch = new();
			private TimeSpan _offset = TimeSpan.Zero;

			public TimeSlice ElapsedTime {
				get => (TimeSlice)(_offset + _stopwatch.Elapsed);
				set => _offset = (TimeSpan)value - _stopwatch.Elapsed;
			}

			public void Start() => _stopwatch.Start();

			public void Pause() => _stopwatch.Stop();

			public void Stop() {
				_stopwatch.Reset();
				_offset = TimeSpan.Zero;
			}
		}

		private TimeSlice _duration = TimeSlice.Zero;
		private bool _isOverRunAllowed;
		private TimerState _state;

		protected TimerClock Clock { get; } = new();

		public abstract TimerType TimerType { get; }

		public abstract TimeSlice StartTime { get; set; }

		public abstract TimeSlice EndTime { get; set; }

		/// <summary>The time shown: what is left for the counting-down kinds, what has passed for elapsed time.</summary>
		public abstract TimeSlice RunningTime { get; }

		public abstract bool IsForward { get; }

		public TimeSlice Duration {
			get => _duration;
			set => SetValue(nameof(Duration), ref _duration, value);
		}

		public bool IsOverRunAllowed {
			get => _isOverRunAllowed;
			set => SetValue(nameof(IsOverRunAllowed), ref _isOverRunAllowed, value, (o, n) => {
				UndoStack?.Commit(UndoActionTypes.TimerOverrun, this, nameof(IsOverRunAllowed), o, n);
				OnDataModified();
			});
		}

		public TimerState State {
			get => _state;
			set => SetValue(nameof(State), ref _state, value, nameof(IsTimerRunning));
		}

		public bool IsTimerRunning => State is TimerState.Started or TimerState.Overrunning;

		/// <summary>While null, changes are applied but not recorded for undo.</summary>
		public UndoStack? UndoStack { get; set; }

		public event Action? DataModified;

		protected void OnDataModified() => DataModified?.Invoke();

		// Timer control...
		public void Start() {
			OnStart();
			State = TimerState.Started;
		}

		public void Pause() {
			OnPause();
			State = TimerState.Paused;
		}

		public void Reset() {
			OnReset();
			State = TimerState.Reset;
			WasReset?.Invoke(this);
		}

		/// <summary>Raised with this timer after each Reset.</summary>
		public event Action<TimerBase>? WasReset;

		public void Increment(TimeSlice time) => OnIncrement(time);

		public void Expire() {
			OnExpire();
			State = TimerState.Expired;
		}

		protected abstract void OnStart();

		protected abstract void OnPause();

		protected abstract void OnReset();

		protected abstract void OnIncrement(TimeSlice time);

		protected abstract void OnExpire();

		// Serialization...
		public Configuration Serialize() {
			var configuration = new Configuration { AllowsOverrun = IsOverRunAllowed };
			OnSerialize(configuration);
			return configuration;
		}

		/// <summary>A null configuration leaves the current values unchanged.</summary>
		public void Deserialize(Configuration configuration) {
			if (configuration == null)
				return;
			IsOverRunAllowed = configuration.AllowsOverrun;
			OnDeserialize(configuration);
		}

		protected abstract void OnSerialize(Configuration configuration);

		protected abstract void OnDeserialize(Configuration configuration);

		// Entity binding...
		/// <summary>
		/// Binds this timer to a stored configuration: the overrun switch here, the values of the
		/// timer's own kind in the kind's binder. Filling the configuration from this timer first
		/// gives it the case of this timer's kind.
		/// </summary>
		public ObjectBinder<TimerBase, IConfiguration> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IConfiguration configuration) {
			IDisposable? typeBinder = null;
			return new ObjectBinder<TimerBase, IConfiguration>(this, configuration)
				.Bind(
					l => l.WhenPropertyChanges(nameof(IsOverRunAllowed)),
					r => r.AllowsOverrun.WhenValueChanges,
					(l, r) => r.AllowsOverrun.Set(l.IsOverRunAllowed),
					(r, l) => l.SetValue(nameof(IsOverRunAllowed), ref l._isOverRunAllowed, r.AllowsOverrun.Value, (o, n) => l.OnDataModified()),
					uiScheduler: scheduler.Scheduler)
				.DoBeforeInitializeRightFromLeft(() => {
					if (!HasCaseOf(configuration))
						configuration.TimerType.Set(CreateCase(entityFactory));
					typeBinder?.Dispose();
					typeBinder = CreateTypeBinder(configuration, true);
				})
				.DoBeforeInitializeLeftFromRight(() => {
					typeBinder?.Dispose();
					typeBinder = CreateTypeBinder(configuration, false);
				})
				.RegisterChildDisposable(() => typeBinder);
		}

		/// <summary>Whether the stored configuration holds the case of this timer's kind.</summary>
		private bool HasCaseOf(IConfiguration configuration) => TimerType switch {
			TimerType.Countdown => configuration.TimerType.Value is IConfiguration.Types.ITimerType.ICountdown,
			TimerType.CountdownToTime => configuration.TimerType.Value is IConfiguration.Types.ITimerType.ICountdownToTime,
			_ => configuration.TimerType.Value is IConfiguration.Types.ITimerType.IElapsedTime
		};

		/// <summary>A new stored case of this timer's kind.</summary>
		private IConfiguration.Types.ITimerType CreateCase(IEntityFactory entityFactory) => TimerType switch {
			TimerType.Countdown => entityFactory.Create<IConfiguration.Types.ITimerType.ICountdown>(),
			TimerType.CountdownToTime => entityFactory.Create<IConfiguration.Types.ITimerType.ICountdownToTime>(),
			_ => entityFactory.Create<IConfiguration.Types.ITimerType.IElapsedTime>()
		};

		/// <summary>The binder of this kind's values, initialized from the side given.</summary>
		private IDisposable? CreateTypeBinder(IConfiguration configuration, bool rightFromLeft) {
			IReadOnlyObjectBinder? binder = this switch {
				CountdownTimer countdown => CountdownTimer.CreateBinder(countdown, configuration),
				CountdownToTime countdownToTime => CountdownToTime.CreateBinder(countdownToTime, configuration),
				ElapsedTime elapsed => ElapsedTime.CreateBinder(elapsed, configuration),
				_ => null
			};
			if (rightFromLeft)
				binder?.InitializeRightFromLeft();
			else
				binder?.InitializeLeftFromRight();
			return binder;
		}

		// Cloning...
		public abstract TimerBase Clone();

		/// <summary>Copies the values every kind shares; each kind copies its own in its constructor or Clone.</summary>
		protected T CopyProperties<T>(T timer) where T : TimerBase {
			timer.StartTime = StartTime;
			timer.EndTime = EndTime;
			timer.Duration = Duration;
			timer.IsOverRunAllowed = IsOverRunAllowed;
			return timer;
		}
	}
}
