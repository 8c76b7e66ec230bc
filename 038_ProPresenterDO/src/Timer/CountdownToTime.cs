using System;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Entity.Extensions;
using IConfiguration = Pro.Entity.ITimer.Types.IConfiguration;
using Configuration = Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration;
using EntityTimePeriod = Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod;
using ProtoTimePeriod = Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration.Types.TimerTypeCountdownToTime.Types.TimePeriod;

namespace ProPresenter.DO.Timer {

	/// <summary>
	/// Counts down to a time of day: EndTime is that time (from midnight), and the running time is
	/// what is left until it. TimeFormat says how the time was given (AM, PM or 24-hour); its
	/// members keep the values of the stored periods. StartTime is unused.
	/// </summary>
	public class CountdownToTime : TimerBase {
		private TimeSlice _endTime = TimeSlice.Zero;
		private TimeFormat _timeFormat = TimeFormat.TwentyFour;

		public override TimerType TimerType => TimerType.CountdownToTime;

		public override TimeSlice StartTime {
			get => TimeSlice.Zero;
			set {
				// Not used for the countdown-to-time timer type
			}
		}

		public override TimeSlice EndTime {
			get => _endTime;
			set => SetValue(nameof(EndTime), ref _endTime, value, (o, n) => OnDataModified());
		}

		public TimeFormat TimeFormat {
			get => _timeFormat;
			set => SetValue(nameof(TimeFormat), ref _timeFormat, value, (o, n) => OnDataModified());
		}

		public override TimeSlice RunningTime {
			get {
				// A 12-hour time counts to its hour of the day: PM adds 12 hours, 12 AM is midnight.
				var endOfDay = TimeFormat switch {
					TimeFormat.PM when EndTime < TimeSlice.FromHours(12) => EndTime + TimeSlice.FromHours(12),
					TimeFormat.AM when EndTime >= TimeSlice.FromHours(12) => EndTime - TimeSlice.FromHours(12),
					_ => EndTime
				};
				var diff = endOfDay - (TimeSlice)DateTime.Now.TimeOfDay;
				// As for the countdown: past the time, the display holds at zero unless overrun is
				// allowed, in which case the negative value is the overrun.
				if (diff <= TimeSlice.Zero && IsTimerRunning) {
					if (!IsOverRunAllowed)
						return TimeSlice.Zero;
					if (State == TimerState.Started)
						State = TimerState.Overrunning;
				}
				return diff;
			}
		}

		public override bool IsForward => false;

		private static IConfiguration.Types.ITimerTypeCountdownToTime? CountdownToTimeData(IConfiguration configuration)
			=> (configuration.TimerType.Value as IConfiguration.Types.ITimerType.ICountdownToTime)?.Value;

		public static ObjectBinder<CountdownToTime, IConfiguration> CreateBinder(CountdownToTime left, IConfiguration right)
			=> new ObjectBinder<CountdownToTime, IConfiguration>(left, right)
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(EndTime)),
					rhs => rhs.TimerType.WhenCaseChanges(t => (t as IConfiguration.Types.ITimerType.ICountdownToTime)?.Value.TimeOfDay.WhenValueChanges),
					(lhs, rhs) => CountdownToTimeData(rhs)?.TimeOfDay.Set(lhs.EndTime.TotalSeconds),
					(rhs, lhs) => {
						if (CountdownToTimeData(rhs) is { } data)
							lhs.EndTime = TimeSlice.FromSeconds(data.TimeOfDay.Value);
					})
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(TimeFormat)),
					rhs => rhs.TimerType.WhenCaseChanges(t => (t as IConfiguration.Types.ITimerType.ICountdownToTime)?.Value.Period.WhenValueChanges),
					(lhs, rhs) => CountdownToTimeData(rhs)?.Period.Set((EntityTimePeriod)lhs.TimeFormat),
					(rhs, lhs) => {
						if (CountdownToTimeData(rhs) is { } data)
							lhs.TimeFormat = (TimeFormat)data.Period.Value;
					});

		public CountdownToTime() {
		}

		public CountdownToTime(TimeSlice endTime, TimeFormat timeFormat) {
			_endTime = endTime;
			_timeFormat = timeFormat;
		}

		public void UpdateTimer(TimeSlice endTime, TimeFormat timeFormat, bool allowsOverrun) {
			EndTime = endTime;
			TimeFormat = timeFormat;
			IsOverRunAllowed = allowsOverrun;
		}

		// Timer control: the time left follows the wall clock, so there is no clock to run.
		protected override void OnStart() {
		}

		protected override void OnPause() {
		}

		protected override void OnReset() {
		}

		protected override void OnIncrement(TimeSlice time) => EndTime += time;

		protected override void OnExpire() {
		}

		// Serialization...
		protected override void OnSerialize(Configuration configuration)
			=> configuration.CountdownToTime = new Configuration.Types.TimerTypeCountdownToTime {
				TimeOfDay = EndTime.TotalSeconds,
				Period = (ProtoTimePeriod)TimeFormat
			};

		protected override void OnDeserialize(Configuration configuration) {
			// A configuration of another type leaves the current values unchanged.
			if (configuration.CountdownToTime == null)
				return;
			EndTime = TimeSlice.FromSeconds(configuration.CountdownToTime.TimeOfDay);
			TimeFormat = (TimeFormat)configuration.CountdownToTime.Period;
		}

		// Cloning...
		public override TimerBase Clone() => CopyProperties(new CountdownToTime(EndTime, TimeFormat));
	}
}
