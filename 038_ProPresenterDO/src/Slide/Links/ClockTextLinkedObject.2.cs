/*
 * Shows the system clock inside format text that the user can edit. The format is stored as text
 * with the "${clock}" token removed, plus the token's index in Tokens.ClockToken. The full string
 * is rebuilt by inserting, at that index clamped to the text length, either the token (for the
 * entity and for serialization) or the formatted time (for display). One binding keeps text and
 * index in sync with an IClockText entity's format string. A second binding rebuilds the entity's
 * Format with a nested ClockData binder. Any undo stack assigned to this object is passed on to
 * Tokens and ClockData.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Entity.Properties;
using Pro.Localization;
using ProPresenter.DO.Timer;
using Pro.Common.Mathematics;

namespace ProPresenter.DO.Slide.Links
{
	public class ClockTextLinkedObject : LinkedTextObjectBase
	{
		/// <summary>
		/// Marker that shows where the formatted time goes inside the stored clock format string.
		/// </summary>
		private const string TokenFormat = "${clock}";

		public static ObjectBinder<ClockTextLinkedObject, IClockText> CreateBinder(IEntityFactory entityFactory, ClockTextLinkedObject left, IClockText right)
		{
			var binder = new ObjectBinder<ClockTextLinkedObject, IClockText>(left, right);

			// The left side merges text changes and token index changes, so either one rebuilds
			// the entity's format string.
			binder.Bind(
				l => l.WhenPropertyChanges(nameof(DisplayFormatText)).ToUnit().Merge(l.Tokens.ClockToken.WhenPropertyChanges(nameof(l.Tokens.ClockToken.Index)).ToUnit()),
				r => r.ClockFormatString.WhenValueChanges,
				(l, r) =>
				{
					// Example: text "Now: " with index 5 gives "Now: ${clock}". An index of 9 is
					// clamped to 5, and an index of -1 becomes 0, which gives "${clock}Now: ".
					var clockFormat = l.DisplayFormatText.Insert(l.Tokens.ClockToken.Index.Clamp(0, l.DisplayFormatText.Length), TokenFormat);
					// The entity is written only when the value differs, so an identical string is
					// not set again.
					if (clockFormat != r.ClockFormatString.Value)
						r.ClockFormatString.Set(clockFormat);
				},
				(r, l) =>
				{
					// Example: "Time ${clock}!" gives index 5 and text "Time !". A missing token
					// gives IndexOf -1, which later inserts clamp to 0, and Replace removes every
					// occurrence.
					l.Tokens.ClockToken.SetIndex(r.ClockFormatString.Value.IndexOf(TokenFormat), false);
					l.SetValue(nameof(l.DisplayFormatText), ref l._displayFormat, r.ClockFormatString.Value.Replace(TokenFormat, string.Empty), (o, n) => l.OnDisplayFormatTextChanged(o, n, false));
				}
			);

			binder.Bind(
				l => l.WhenPropertyChanges(nameof(l.ClockData)),
				r => r.Format.WhenValueChanges,
				(l, r) =>
				{
					// Each ClockData change replaces the entity's Format with a new instance and a
					// new binder filled from the local ClockData.
					var format = entityFactory.Create<IClock.Types.IFormat>();
					r.Format.Set(format);

					var clockDataBinder = ClockData.CreateBinder(l.ClockData, format);
					clockDataBinder.InitializeRightFromLeft();
					format.RegisterLinkedDisposable(clockDataBinder);
				},
				(r, l) =>
				{
					var clockDataBinder = ClockData.CreateBinder(l.ClockData, r.Format.Value);
					clockDataBinder.InitializeLeftFromRight();
					r.Format.Value.RegisterLinkedDisposable(clockDataBinder);
				});

			return binder;
		}

		public override LinkedTextType LinkedTextType => LinkedTextType.Clock;
		public override string DisplayText => LocalizedStrings.Get("TEXT_LINK_SYSTEM_CLOCK_title");
		public override FormattingType FormattingType => Links.FormattingType.None;
		public ClockData ClockData { get; }
		public ClockTokenCollection Tokens { get; }

		private string _displayFormat = string.Empty;

		public string DisplayFormatText
		{
			get => _displayFormat;
			set => SetValue(nameof(DisplayFormatText), ref _displayFormat, value, (o, n) => OnDisplayFormatTextChanged(o, n, true));
		}

		public ClockTextLinkedObject(ClockData clockData)
		{
			this.ClockData = clockData;
			// ClockData edits are raised as a ClockData property change, which is what drives the
			// second binding.
			this.ClockData.DataModified += () => OnPropertyChanged(nameof(ClockData));
			Tokens = new ClockTokenCollection(clockData);
			// Token index changes are raised as a Tokens property change.
			Tokens.CollectionModified += () => OnPropertyChanged(nameof(Tokens));
		}

		public ClockTextLinkedObject() : this(new ClockData())
		{
		}

		private void OnDisplayFormatTextChanged(string oldValue, string newValue, bool isReversible)
		{
			if (isReversible)
				UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LinkFormatText), this, nameof(DisplayFormatText), oldValue, newValue);
		}

		/// <summary>
		/// Every clock link renders equal to every other, which matches the constant hash of 0.
		/// </summary>
		public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other) => other is ClockTextLinkedObject;

		public override int GetRenderHashCode() => 0;

		/// <summary>
		/// Without link data the preview uses ClockData.SampleDate; otherwise the current local
		/// time is shown.
		/// </summary>
		public override string? GetText(ILinkData? linkData) => FormatDate(linkData is null ? ClockData.SampleDate : DateTime.Now);

		private string FormatDate(DateTime dateTime) => DisplayFormatText.Insert(Tokens.ClockToken.Index.Clamp(0, DisplayFormatText.Length), ClockData.FormatDateTime(dateTime));

		protected override void OnUndoStackChanged(Pro.Common.Components.Reversibility.UndoStack? undoStack)
		{
			// The chained assignment gives Tokens and ClockData the same stack as this object.
			Tokens.UndoStack = ClockData.UndoStack = undoStack;
		}

		public override ILinkedTextObject Clone()
		{
			// Only the three ClockData format settings are copied, then the text and token index
			// are copied.
			var clockText = new ClockTextLinkedObject(new ClockData
			{
				DateFormatLength = ClockData.DateFormatLength,
				TimeFormatLength = ClockData.TimeFormatLength,
				Use24HourFormat = ClockData.Use24HourFormat,
			});

			clockText.DisplayFormatText = DisplayFormatText;
			clockText.Tokens.ClockToken.Index = Tokens.ClockToken.Index;
			return clockText;
		}

		public override void Serialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink dataLink)
		{
			dataLink.ClockText = new Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.ClockText
			{
				ClockFormatString = DisplayFormatText.Insert(Tokens.ClockToken.Index.Clamp(0, DisplayFormatText.Length), TokenFormat),
				Format = ClockData.Serialize()
			};
		}

		public static ClockTextLinkedObject? Deserialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.ClockText protoClockText)
		{
			if (protoClockText is null) return null;

			var clockLink = new ClockTextLinkedObject(new ClockData
			{
				DateFormatLength = protoClockText.Format.DateType.ToFormatLength(),
				TimeFormatLength = protoClockText.Format.TimeFormat.ToFormatLength(),
				Use24HourFormat = protoClockText.Format.MilitaryTimeEnabled
			});

			// The index is read before the token is stripped; any text ahead of the token stays
			// unchanged, so the index is still valid in the stripped text.
			clockLink.Tokens.ClockToken.Index = protoClockText.ClockFormatString.IndexOf(TokenFormat);
			clockLink.DisplayFormatText = protoClockText.ClockFormatString.Replace(TokenFormat, string.Empty);

			return clockLink;
		}
	}
}
