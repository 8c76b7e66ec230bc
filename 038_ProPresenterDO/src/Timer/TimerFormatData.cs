using System;
using System.Collections.Generic;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using IFormat = Pro.Entity.ITimer.Types.IFormat;
using Format = Pro.SerializationInterop.RVProtoData.Timer.Types.Format;

namespace ProPresenter.DO.Timer {

	/// <summary>
	/// How a timer's time is written: one style per unit. None leaves the unit out, and its amount
	/// is carried into the next unit shown (no hours: 90 minutes). Short writes the number as it
	/// is, Long pads it to two digits; the Truncated styles also drop the unit while it and every
	/// larger unit are zero. Milliseconds come after a point: tenths for Short, hundredths for Long.
	/// </summary>
	public class TimerFormatData : NotifyPropertyChangedBase {

		/// <summary>The time previews are written with: 1:23:45.678.</summary>
		public static readonly TimeSlice SampleTime = TimeSlice.FromSeconds(1 * 3600 + 23 * 60 + 45.678);

		private TimerFormatStyle _hourFormat;
		private TimerFormatStyle _minuteFormat;
		private TimerFormatStyle _secondFormat;
		private TimerFormatStyle _millisecondFormat;

		public static ObjectBinder<TimerFormatData, IFormat> CreateBinder(TimerFormatData left, IFormat right)
			=> new ObjectBinder<TimerFormatData, IFormat>(left, right)
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(HourFormat)),
					rhs => rhs.Hour.WhenValueChanges,
					(lhs, rhs) => rhs.Hour.Set(lhs.HourFormat.GetEntityFormatStyle()),
					(rhs, lhs) => lhs.SetValue(nameof(HourFormat), ref lhs._hourFormat, rhs.Hour.Value.GetFormatStyle(), (o, n) => lhs.OnFormatChanged(nameof(HourFormat), o, n, false)))
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(MinuteFormat)),
					rhs => rhs.Minute.WhenValueChanges,
					(lhs, rhs) => rhs.Minute.Set(lhs.MinuteFormat.GetEntityFormatStyle()),
					(rhs, lhs) => lhs.SetValue(nameof(MinuteFormat), ref lhs._minuteFormat, rhs.Minute.Value.GetFormatStyle(), (o, n) => lhs.OnFormatChanged(nameof(MinuteFormat), o, n, false)))
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(SecondFormat)),
					rhs => rhs.Second.WhenValueChanges,
					(lhs, rhs) => rhs.Second.Set(lhs.SecondFormat.GetEntityFormatStyle()),
					(rhs, lhs) => lhs.SetValue(nameof(SecondFormat), ref lhs._secondFormat, rhs.Second.Value.GetFormatStyle(), (o, n) => lhs.OnFormatChanged(nameof(SecondFormat), o, n, false)))
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(MillisecondFormat)),
					rhs => rhs.Millisecond.WhenValueChanges,
					(lhs, rhs) => rhs.Millisecond.Set(lhs.MillisecondFormat.GetEntityFormatStyle()),
					(rhs, lhs) => lhs.SetValue(nameof(MillisecondFormat), ref lhs._millisecondFormat, rhs.Millisecond.Value.GetFormatStyle(), (o, n) => lhs.OnFormatChanged(nameof(MillisecondFormat), o, n, false)));

		public TimerFormatData() {
		}

		public TimerFormatData(TimerFormatStyle hourFormat, TimerFormatStyle minuteFormat, TimerFormatStyle secondFormat, TimerFormatStyle millisecondFormat) {
			_hourFormat = hourFormat;
			_minuteFormat = minuteFormat;
			_secondFormat = secondFormat;
			_millisecondFormat = millisecondFormat;
		}

		/// <summary>While null, changes are applied but not recorded for undo.</summary>
		public UndoStack? UndoStack { get; set; }

		public event Action? DataModified;

		public TimerFormatStyle HourFormat {
			get => _hourFormat;
			set => SetValue(nameof(HourFormat), ref _hourFormat, value, (o, n) => OnFormatChanged(nameof(HourFormat), o, n, true));
		}

		public TimerFormatStyle MinuteFormat {
			get => _minuteFormat;
			set => SetValue(nameof(MinuteFormat), ref _minuteFormat, value, (o, n) => OnFormatChanged(nameof(MinuteFormat), o, n, true));
		}

		public TimerFormatStyle SecondFormat {
			get => _secondFormat;
			set => SetValue(nameof(SecondFormat), ref _secondFormat, value, (o, n) => OnFormatChanged(nameof(SecondFormat), o, n, true));
		}

		public TimerFormatStyle MillisecondFormat {
			get => _millisecondFormat;
			set => SetValue(nameof(MillisecondFormat), ref _millisecondFormat, value, (o, n) => OnFormatChanged(nameof(MillisecondFormat), o, n, true));
		}

		private void OnFormatChanged(string propertyName, TimerFormatStyle oldValue, TimerFormatStyle newValue, bool isReversible) {
			if (isReversible)
				UndoStack?.Commit(this, propertyName, oldValue, newValue);
			DataModified?.Invoke();
		}

		/// <summary>Writes the time in this format; a negative time (an overrun) gets a minus sign, or is written as zero when it <paramref name="canBeNegative"/> not. No time gives an empty text.</summary>
		public string FormatTime(TimeSlice? time, bool canBeNegative = true) {
			if (time is not { } value)
				return string.Empty;
			if (!canBeNegative && value.TotalSeconds < 0)
				value = TimeSlice.Zero;

			double total = Math.Abs(value.TotalSeconds);
			long remaining = (long)Math.Floor(total);
			double fraction = total - remaining;

			var parts = new List<string>();
			foreach (var (style, size) in new[] { (HourFormat, 3600L), (MinuteFormat, 60L), (SecondFormat, 1L) }) {
				if (style == TimerFormatStyle.None)
					continue;
				long amount = remaining / size;
				// Only leading zero units are dropped: once a unit is written, the smaller ones stay.
				if (amount == 0 && parts.Count == 0 && style is TimerFormatStyle.ShortTruncated or TimerFormatStyle.LongTruncated)
					continue;
				remaining -= amount * size;
				parts.Add(style is TimerFormatStyle.Long or TimerFormatStyle.LongTruncated ? amount.ToString("00") : amount.ToString());
			}

			string text = string.Join(":", parts);
			string milliseconds = MillisecondFormat switch {
				TimerFormatStyle.Short or TimerFormatStyle.ShortTruncated => ((long)Math.Floor(fraction * 10)).ToString(),
				TimerFormatStyle.Long or TimerFormatStyle.LongTruncated => ((long)Math.Floor(fraction * 100)).ToString("00"),
				_ => string.Empty
			};
			if (milliseconds.Length > 0 && !(MillisecondFormat is TimerFormatStyle.ShortTruncated or TimerFormatStyle.LongTruncated && long.Parse(milliseconds) == 0))
				text += "." + milliseconds;

			return value.TotalSeconds < 0 ? "-" + text : text;
		}

		public TimerFormatData Clone() => new(HourFormat, MinuteFormat, SecondFormat, MillisecondFormat);

		// Serialization...
		public Format Serialize() => new() {
			Hour = HourFormat.GetProtoFormatStyle(),
			Minute = MinuteFormat.GetProtoFormatStyle(),
			Second = SecondFormat.GetProtoFormatStyle(),
			Millisecond = MillisecondFormat.GetProtoFormatStyle()
		};

		/// <summary>A null format keeps the current styles.</summary>
		public void Deserialize(Format format) {
			if (format == null)
				return;
			HourFormat = format.Hour.GetFormatStyle();
			MinuteFormat = format.Minute.GetFormatStyle();
			SecondFormat = format.Second.GetFormatStyle();
			MillisecondFormat = format.Millisecond.GetFormatStyle();
		}
	}
}
