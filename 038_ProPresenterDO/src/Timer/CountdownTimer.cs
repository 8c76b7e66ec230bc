/*
 * Counts down from a configured length, reporting remaining time as Duration minus the clock's
 * elapsed time. StartTime is the configured length, and Duration is the working value the
 * countdown is measured against. Duration follows StartTime automatically only while the timer is
 * Reset. Start, pause, reset and increment drive the Clock, while CreateBinder and serialization
 * exchange StartTime in whole seconds.
 */
using System;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using IConfiguration = Pro.Entity.ITimer.Types.IConfiguration;
using Configuration = Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration;

namespace ProPresenter.DO.Timer {
	
	public class CountdownTimer : TimerBase {


		public override TimerType TimerType  => TimerType.Countdown;

		public override TimeSlice StartTime {
			get => this._startTime;
			set => base.SetValue(
				nameof(this.StartTime),
				ref this._startTime,
				value,
				(oldValue, newValue) => {
					// Duration follows a new StartTime only while the state is Reset, so
					// changing StartTime never alters a countdown already in progress.
					this.ResetDuration(newValue);
					this.OnDataModified();
				});
		}

		public override TimeSlice EndTime {
			get => TimeSlice.Zero;
			set {
				// Not used for Countdown timer type
			}
		}

		/// <summary>
		/// Reading this has side effects. When a running timer's remaining time is zero or
		/// negative, it clamps to zero if overrun is not allowed. Otherwise it moves Paused to
		/// Overran or Started to Overrunning and returns the negative value. Example: Duration 60s
		/// with 75s elapsed gives -15s, or zero without overrun.
		/// </summary>
		public override TimeSlice RunningTime {
			get {
				var diff = this.Duration - this.Clock.ElapsedTime;
				if (diff <= TimeSlice.Zero && this.IsTimerRunning) {
					if (! this.IsOverRunAllowed) {
						return TimeSlice.Zero;
					} else {
						if (this.State == TimerState.Paused) {
							this.State = TimerState.Overran;
						} else if (this.State == TimerState.Started) {
							this.State = TimerState.Overrunning;
						}
					}
				}

				return diff;
			}
		}

		public override Boolean IsForward  => false;

		// ObjectBinder operations....
		private static IConfiguration.Types.ITimerTypeCountdown? CountdownData(IConfiguration configuration) {
			return(configuration.TimerType.Value as IConfiguration.Types.ITimerType.ICountdown)?.Value;
		}

		/// <summary>
		/// Local Duration changes push StartTime, in seconds, to the entity's countdown case.
		/// Entity changes set StartTime and then Duration explicitly, so a remote value replaces
		/// Duration even outside Reset. A configuration whose timer type is not countdown is
		/// skipped both ways.
		/// </summary>
		public static ObjectBinder<CountdownTimer, IConfiguration> CreateBinder(
			CountdownTimer left,
			IConfiguration right
		) {
			return new ObjectBinder<CountdownTimer, IConfiguration>(left, right)
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(CountdownTimer.Duration)),
					rhs => rhs.TimerType.WhenCaseChanges(t => (t as IConfiguration.Types.ITimerType.ICountdown)?.Value.Duration.WhenValueChanges),
					(lhs, rhs) => CountdownData(rhs)?.Duration.Set(lhs.StartTime.TotalSeconds),
					(rhs, lhs) => {
						var countdown = CountdownData(rhs);
						if (countdown != null) {
							lhs.StartTime = TimeSlice.FromSeconds(countdown.Duration.Value);
							lhs.Duration = lhs.StartTime;
						}
					}
				);
		}

		// Constructors...
		private TimeSlice _startTime = TimeSlice.Zero;

		public CountdownTimer(TimeSlice defaultDuration) {
			// Writes the field directly, skipping the StartTime change callback and its
			// data-modified notification.
			this._startTime = defaultDuration;
			this.Duration = defaultDuration;
		}

		public CountdownTimer()
		: this(TimeSlice.Zero) {
		}

		// Update....
		public void UpdateTimer(
			TimeSlice defaultDuration,
			Boolean   allowsOverrun
		) {
			// Duration is assigned explicitly because the StartTime callback only updates it in
			// the Reset state.
			this.StartTime       = defaultDuration;
			this.Duration        = defaultDuration;
			this.IsOverRunAllowed = allowsOverrun;
		}

		// Timer control overrides...
		protected override void OnStart()
			=> this.Clock.Start();

		protected override void OnPause()
			=> this.Clock.Pause();

		protected override void OnReset()
			=> this.Clock.Stop();

		/// <summary>
		/// Adding time lowers elapsed time: with Duration 60s and 30s elapsed, incrementing by 10s
		/// leaves 20s elapsed and 40s remaining.
		/// </summary>
		protected override void OnIncrement(TimeSlice time)
			=> this.Clock.ElapsedTime -= time;

		protected override void OnExpire() {
			this.OnReset();
			this.Duration = TimeSlice.Zero;
		}

		// Serialization...
		protected override void OnSerialize(Configuration configuration)
			=> configuration.Countdown = new Configuration.Types.TimerTypeCountdown {
				Duration = this.StartTime.TotalSeconds
			};

		/// <summary>
		/// A missing configuration or countdown section leaves the timer unchanged; otherwise
		/// Duration is reset to the loaded StartTime regardless of state.
		/// </summary>
		protected override void OnDeserialize(Configuration configuration) {
			if (configuration == null || configuration.Countdown == null)
				return;

			this.StartTime = TimeSlice.FromSeconds(configuration.Countdown.Duration);
			this.Duration  = this.StartTime;
		}

		// Cloning...
		public override TimerBase Clone()
			=> this.CopyProperties(new CountdownTimer());

		// Utility...
		private void ResetDuration(TimeSlice duration) {
			if (this.State == TimerState.Reset) {
				this.Duration = duration;
			}
		}
	}
}
