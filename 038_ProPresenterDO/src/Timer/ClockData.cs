/*
 * Holds a clock's display settings (date format length, time format length and a 24-hour flag) and
 * turns a DateTime into text with them. Each setter stores its value through SetValue and routes
 * to a change handler. That handler records an undo entry when an UndoStack is attached, then
 * raises DataModified. CreateBinder keeps the three properties in step with an IFormat entity in
 * both directions, and values coming from the entity skip the undo entry. Serialize and
 * Deserialize map the same three values to and from the protobuf Format message, and equality and
 * hashing consider only those values.
 */
using System;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Localization;
using IFormat = Pro.Entity.IClock.Types.IFormat;
using Format = Pro.SerializationInterop.RVProtoData.Clock.Types.Format;

namespace ProPresenter.DO.Timer {
	
	public class ClockData : NotifyPropertyChangedBase, IEquatable<ClockData> {
		/// <summary>
		/// Set once by the static constructor to today's date at 13:23:45.678; the afternoon hour
		/// makes 12-hour and 24-hour output differ in the sample.
		/// </summary>
		public static readonly DateTime SampleDate;

		/// <summary>
		/// Each Bind pairs a change signal on both sides with a copy in each direction. Local edits
		/// convert FormatLength to the entity's formatter style. Entity edits come back through
		/// SetValue with isReversible false, so remote updates raise DataModified but add no undo
		/// entry.
		/// </summary>
		public static ObjectBinder<ClockData, IFormat> CreateBinder(ClockData left, IFormat right) {
			return new ObjectBinder<ClockData, IFormat>(left, right)
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(ClockData.DateFormatLength)),
					rhs => rhs.DateType.WhenValueChanges,
					(lhs, rhs) => rhs.DateType.Set(TimerHelper.ToEntityFormatterStyle(lhs.DateFormatLength)),
					(rhs, lhs) => lhs.SetValue(
						nameof(lhs.DateFormatLength),
						ref lhs._dateFormatLength,
						TimerHelper.ToFormatLength(rhs.DateType.Value),
						(oldValue, newValue) => lhs.OnDateFormatLengthChanged(oldValue, newValue, false)
					)
				)
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(ClockData.TimeFormatLength)),
					rhs => rhs.TimeFormat.WhenValueChanges,
					(lhs, rhs) => rhs.TimeFormat.Set(TimerHelper.ToEntityFormatterStyle(lhs.TimeFormatLength)),
					(rhs, lhs) => lhs.SetValue(
						nameof(lhs.TimeFormatLength),
						ref lhs._timeFormatLength,
						TimerHelper.ToFormatLength(rhs.TimeFormat.Value),
						(oldValue, newValue) => lhs.OnTimeFormatLengthChanged(oldValue, newValue, false)
					)
				)
				.Bind(
					lhs => lhs.WhenPropertyChanges(nameof(ClockData.Use24HourFormat)),
					rhs => rhs.MilitaryTimeEnabled.WhenValueChanges,
					(lhs, rhs) => rhs.MilitaryTimeEnabled.Set(lhs.Use24HourFormat),
					(rhs, lhs) => lhs.SetValue(
						nameof(lhs.Use24HourFormat),
						ref lhs._use24HourFormat,
						rhs.MilitaryTimeEnabled.Value,
						(oldValue, newValue) => lhs.OnUse24HourFormatChanged(oldValue, newValue, false)
					)
				);

		}

		public UndoStack? UndoStack {  get; set;  } 

		public event Action? DataModified;

		private FormatLength _dateFormatLength;

		public FormatLength DateFormatLength { 
			get {
				return this._dateFormatLength;
			}
			set {
				base.SetValue(nameof(this.DateFormatLength), ref this._dateFormatLength, value,
					(oldValue, newValue) => this.OnDateFormatLengthChanged(oldValue, newValue, true)
				);	
			}
		}


		private FormatLength _timeFormatLength = FormatLength.Long;


		public FormatLength TimeFormatLength {
			get {
				return this._timeFormatLength;
			}
			set {
				base.SetValue(nameof(this.TimeFormatLength), ref this._timeFormatLength, value,
					(oldValue, newValue) => this.OnTimeFormatLengthChanged(oldValue, newValue, true)
				);
			}
		}


		private bool _use24HourFormat;

		public bool Use24HourFormat {
			get {
				return this._use24HourFormat;
			}
			set {
				base.SetValue(nameof(this.Use24HourFormat), ref this._use24HourFormat, value,
					(oldValue, newValue) => this.OnUse24HourFormatChanged(oldValue, newValue, true)
				);

			}
		}


		/// <summary>
		/// Assigns through the setters, so the change handlers run; UndoStack and DataModified are
		/// still unset here, so nothing is committed or raised.
		/// </summary>
		public ClockData() {
			this.DateFormatLength = FormatLength.Short;
			this.TimeFormatLength = FormatLength.Long;
			this.Use24HourFormat = false;
		}

		private void OnDateFormatLengthChanged(FormatLength oldValue, FormatLength newValue, bool isReversible) {
			// isReversible is true only for calls from the property setter; the binder passes
			// false so values pulled from the entity are not undoable.
			if (isReversible) {
				this.UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.DateFormat, false), this, nameof(this.DateFormatLength), oldValue, newValue, null, null, true);
			}
			this.DataModified?.Invoke();
		}

		private void OnTimeFormatLengthChanged(FormatLength oldValue, FormatLength newValue, bool isReversible) {
			if (isReversible) {
				this.UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TimeFormat, false), this, nameof(this.TimeFormatLength), oldValue, newValue, null, null, true);
			}
			this.DataModified?.Invoke();
		}

		private void OnUse24HourFormatChanged(bool oldValue, bool newValue, bool isReversible) {
			if (isReversible) {
				this.UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.Use24HourFormat, false), this, nameof(this.Use24HourFormat), oldValue, newValue, null, null, true);
			}
			this.DataModified?.Invoke();
		}

		// Serialization...
		protected internal Format Serialize() {
			return new Format {
				DateType       = TimerHelper.ToProtoFormatterStyle(this.DateFormatLength),
				TimeFormat     = TimerHelper.ToProtoFormatterStyle(this.TimeFormatLength),
				MilitaryTimeEnabled = this.Use24HourFormat
			};
		}

		/// <summary>
		/// A null message leaves the current settings untouched. Assignments go through the public
		/// setters, so with an UndoStack attached the loaded values are committed as undoable
		/// changes and DataModified fires.
		/// </summary>
		protected internal void Deserialize(Format clock) {
			if (clock == null)
				return;

			this.DateFormatLength = TimerHelper.ToFormatLength(clock.DateType);
			this.TimeFormatLength = TimerHelper.ToFormatLength(clock.TimeFormat);
			this.Use24HourFormat  = clock.MilitaryTimeEnabled;
		}

		public string FormatDateTime(DateTime time) {
			return DateTimeFormatter.FormatDateTime(time, this.DateFormatLength, this.TimeFormatLength, this.Use24HourFormat);
		}

		public string GetSampleText() {
			return FormatDateTime(ClockData.SampleDate);
		}

		// IEquatable<ClockData>...
		public bool Equals(ClockData? other) {
			// Compares only the three format settings; UndoStack and DataModified subscribers are
			// ignored, so instances with different undo stacks can still be equal.
			return  other is not null &&
			        this.DateFormatLength   == other.DateFormatLength &&
			        this.TimeFormatLength   == other.TimeFormatLength &&
			        this.Use24HourFormat    == other.Use24HourFormat;
		}

		public override Boolean Equals(Object? obj) {
			return this.Equals(obj as ClockData);
		}

		/// <summary>
		/// Hashes the same three values Equals compares, keeping equal instances at equal hash
		/// codes.
		/// </summary>
		public override Int32 GetHashCode() {
			return HashCodeHelper.GenerateHashCode(
				this.DateFormatLength,
				this.TimeFormatLength,
				this.Use24HourFormat
			);
		}

		public static Boolean operator ==(ClockData? lhs, ClockData? rhs) {
			return lhs.NullableEquals(rhs);
		}

		public static Boolean operator !=(ClockData? lhs, ClockData? rhs) {
			return ! lhs.NullableEquals(rhs);
		}

		// Static constructor...
		static ClockData() {
			// DateTime.Today is read once, when the type is first initialised, so the sample keeps
			// that day's date for the life of the process.
			ClockData.SampleDate = DateTime.Today
				.AddHours(13)
				.AddMinutes(23)
				.AddSeconds(45)
				.AddMilliseconds(678);
		}
	}
}
