/*
 * Implements the count-up timer on top of TimerBase. The time shown is StartTime plus the clock's
 * elapsed time, capped at EndTime when an end is set and overrun is not allowed. Timer control is
 * passed on to the clock. Serialization reads and writes the elapsed-time case of the
 * configuration. CreateBinder keeps the three properties and that configuration case in step in
 * both directions, in seconds.
 */
using System;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Entity.Extensions;
using IConfiguration = Pro.Entity.ITimer.Types.IConfiguration;
using Configuration = Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration;

namespace ProPresenter.DO.Timer {

	/// <summary>
	/// Counts up from StartTime. With an end time set it stops there, unless overrun is allowed, in
	/// which case counting goes on past EndTime.
	/// </summary>
	public class ElapsedTime : TimerBase {
		private TimeSlice _startTime = TimeSlice.Zero;
		private TimeSlice _endTime = TimeSlice.Zero;
		private bool _hasEndTime;

		public override TimerType TimerType => TimerType.ElapsedTime;

		public override TimeSlice StartTime {
			get => _startTime;
			set => SetValue(nameof(StartTime), ref _startTime, value, (o, n) => OnDataModified());
		}

		public override TimeSlice EndTime {
			get => _endTime;
			set => SetValue(nameof(EndTime), ref _endTime, value, (o, n) => OnDataModified());
		}

		public bool HasEndTime {
			get => _hasEndTime;
			set => SetValue(nameof(HasEndTime), ref _hasEndTime, value, (o, n) => OnDataModified());
		}

		public override TimeSlice RunningTime {
			get {
				// Example: StartTime 10 s, 50 s elapsed, EndTime 55 s. The sum, 60 s, is past the
				// end, so the getter returns 55 s without overrun; with overrun it returns 60 s
				// and moves a Started timer to Overrunning.
				var time = StartTime + Clock.ElapsedTime;
				// Only a running timer is capped; a timer that is not running shows the raw sum.
				if (HasEndTime && time >= EndTime && IsTimerRunning) {
					if (!IsOverRunAllowed)
						return EndTime;
					// Reading this property can therefore change State.
					if (State == TimerState.Started)
						State = TimerState.Overrunning;
				}
				return time;
			}
		}

		public override bool IsForward => true;

		/// <summary>
		/// Null when the configuration holds another timer type, so the bindings then neither read
		/// nor write.
		/// </summary>
		private static IConfiguration.Types.ITimerTypeElapsedTime? ElapsedData(IConfiguration configuration)
			=> (configuration.TimerType.Value as IConfiguration.Types.ITimerType.IElapsedTime)?.Value;

		/// <summary>
		/// Each binding writes the property in seconds into the configuration when the property
		/// changes, and sets the property back when the configuration's elapsed-time value changes.
		/// </summary>
		public static ObjectBinder<ElapsedTime, IConfiguration> CreateBinder(ElapsedTime left, IConfiguration right)
			=> new ObjectBinder<ElapsedTime, IConfiguration>(left, right)
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(StartTime)),
					rhs => rhs.TimerType.WhenCaseChanges(t => (t as IConfiguration.Types.ITimerType.IElapsedTime)?.Value.StartTime.WhenValueChanges),
					(lhs, rhs) => ElapsedData(rhs)?.StartTime.Set(lhs.StartTime.TotalSeconds),
					(rhs, lhs) => {
						if (ElapsedData(rhs) is { } data)
							lhs.StartTime = TimeSlice.FromSeconds(data.StartTime.Value);
					})
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(EndTime)),
					rhs => rhs.TimerType.WhenCaseChanges(t => (t as IConfiguration.Types.ITimerType.IElapsedTime)?.Value.EndTime.WhenValueChanges),
					(lhs, rhs) => ElapsedData(rhs)?.EndTime.Set(lhs.EndTime.TotalSeconds),
					(rhs, lhs) => {
						if (ElapsedData(rhs) is { } data)
							lhs.EndTime = TimeSlice.FromSeconds(data.EndTime.Value);
					})
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(HasEndTime)),
					rhs => rhs.TimerType.WhenCaseChanges(t => (t as IConfiguration.Types.ITimerType.IElapsedTime)?.Value.HasEndTime.WhenValueChanges),
					(lhs, rhs) => ElapsedData(rhs)?.HasEndTime.Set(lhs.HasEndTime),
					(rhs, lhs) => {
						if (ElapsedData(rhs) is { } data)
							lhs.HasEndTime = data.HasEndTime.Value;
					});

		// Timer control...
		protected override void OnStart() => Clock.Start();

		protected override void OnPause() => Clock.Pause();

		protected override void OnReset() => Clock.Stop();

		/// <summary>
		/// An increment moves the clock itself, so it carries through to every later read of
		/// RunningTime.
		/// </summary>
		protected override void OnIncrement(TimeSlice time) => Clock.ElapsedTime += time;

		/// <summary>
		/// Expiry stops the clock, just as a reset does.
		/// </summary>
		protected override void OnExpire() => OnReset();

		// Serialization...
		protected override void OnSerialize(Configuration configuration)
			=> configuration.ElapsedTime = new Configuration.Types.TimerTypeElapsedTime {
				StartTime = StartTime.TotalSeconds,
				EndTime = EndTime.TotalSeconds,
				HasEndTime = HasEndTime
			};

		protected override void OnDeserialize(Configuration configuration) {
			// A configuration of another type leaves the current values unchanged.
			if (configuration.ElapsedTime == null)
				return;
			// Each assignment goes through the property setter and so takes part in DataModified.
			StartTime = TimeSlice.FromSeconds(configuration.ElapsedTime.StartTime);
			EndTime = TimeSlice.FromSeconds(configuration.ElapsedTime.EndTime);
			HasEndTime = configuration.ElapsedTime.HasEndTime;
		}

		public void UpdateTimer(TimeSlice endTime, bool hasEndTime, bool allowsOverrun) {
			EndTime = endTime;
			HasEndTime = hasEndTime;
			// IsOverRunAllowed decides whether RunningTime stops at the new end or runs past it.
			IsOverRunAllowed = allowsOverrun;
		}

		// Cloning...
		public override TimerBase Clone() {
			var clone = CopyProperties(new ElapsedTime());
			// HasEndTime is set on the copy explicitly after CopyProperties.
			clone.HasEndTime = HasEndTime;
			return clone;
		}
	}
}
