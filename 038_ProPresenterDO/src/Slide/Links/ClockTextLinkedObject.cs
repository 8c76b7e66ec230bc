using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.IClock.Types;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Entity.Properties;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using Pro.Common.Mathematics;
using Pro.DO.Token;
using ProPresenter.DO.Timer;

namespace ProPresenter.DO.Slide.Links
{
	/// <summary>
	/// This LinkedTextObject contains a clock that can be configured to various display formats,
	/// and a series of date/time-based tokens for populating live announcement data.
	/// </summary>
	public class ClockTextLinkedObject : LinkedTextObjectBase
	{
		/// <summary>
		/// Marker stored inside ClockFormatString to mark where the clock goes. DisplayFormatText
		/// never contains it; its position is kept as the clock token's Index instead. Example:
		/// text "Now: " with Index 5 is stored as "Now: ${clock}".
		/// </summary>
		private const string TokenFormat = "${clock}";
		
		/// <summary>
		/// This method on <see cref="ClockTextLinkedObject"/> is assigned
		/// to the <see cref="ILinkedTextObjectFactory"/> as the CreateBinder method.
		/// </summary>
		public static ObjectBinder<ClockTextLinkedObject, IClockText> CreateBinder(IEntityFactory entityFactory, ClockTextLinkedObject left, IClockText right)
		{
			// Note: We use a serial disposable here because the current design of the ClockData object
			// intentionally unregisters the ObjectBinder to enable any existing disposable bindings.
			SerialDisposable format = new SerialDisposable();
			
			var binder = new ObjectBinder<ClockTextLinkedObject, IClockText>(left, right);

			// The first binding keeps ClockFormatString in step with the text and token position.
			// The second keeps the entity's Format in step with ClockData.
			binder // track changes made to the left item to right:
				.Bind(
					l => Observable.Merge(
							l.WhenPropertyChanges(nameof(DisplayFormatText)).ToUnit(),
							l.Tokens.ClockToken.WhenPropertyChanges(nameof(TokenBase.Index)).ToUnit()
						),
					r => r.ClockFormatString.WhenValueChanges,
					(l, r) =>
					{
						// If the format has been changed or the clock token position has changed, respectively,
						// normalize both to a known value and set the value on the entity.
						string displayFormat = l.DisplayFormatText.Insert(
							index: l.Tokens.ClockToken.Index.Clamp(0, l.DisplayFormatText.Length),
							value: TokenFormat
						);
						
						// The value is only set when it differs, so a change coming back from the
						// entity is not written to it again.
						if(displayFormat != r.ClockFormatString.Value)
							r.ClockFormatString.Set(displayFormat);
					},
					(r, l) =>
					{
						// The display format text property's value is the ClockFormatString minus the TokenFormat
						l.Tokens.ClockToken.SetIndex(r.ClockFormatString.Value.IndexOf(TokenFormat), false);
						// Passes isReversible false, so values pulled from the entity do not
						// commit an undo action. IndexOf gives -1 when the marker is absent; every
						// insertion clamps that to 0.
						l.SetValue(
							nameof(DisplayFormatText),
							ref l._displayFormat,
							r.ClockFormatString.Value.Replace(TokenFormat, string.Empty),
							(o, n) => l.OnDisplayFormatTextChanged(o, n, false)
						);
					} )
				.Bind(
					l => l.WhenPropertyChanges(nameof(ClockData)),
					r => r.Format.WhenValueChanges,
					(l, r) =>
					{
						// If an existing format is assigned, construct an ObjectBinder between the ClockData and
						// ClockFormat property models, and push the ClockData Example -> ClockFormat to populate
						// the initial values, and register the binder as a disposable.
						IFormat newFormat = entityFactory.Create<IFormat>();
						// The new format is filled from ClockData and bound before it is assigned
						// to the entity. This way the entity never holds a format with default
						// values.
						var dataFormatBinder = ClockData.CreateBinder(l.ClockData, newFormat);
						
						dataFormatBinder.InitializeRightFromLeft();
						// Assigning the SerialDisposable disposes the binder that was registered
						// before.
						format.Disposable = newFormat.RegisterLinkedDisposable(dataFormatBinder);
						
						r.Format.Set(newFormat);
					},
					(r, l) =>
					{
						// If the value is being set to null, unregister/dispose of the previous binding as well.
						format.Disposable = null;
						
						// The old binder is disposed above, before this one is created, so at most
						// one binder links ClockData to a format.
						var dataFormatBinder = ClockData.CreateBinder(l.ClockData, r.Format.Value);
						
						// Here the direction is reversed: ClockData takes its values from the
						// stored format.
						dataFormatBinder.InitializeLeftFromRight();
						format.Disposable = r.Format.Value.RegisterLinkedDisposable(dataFormatBinder);
					} )
				.RegisterChildDisposable(() => format); // when the ObjectBinder itself is disposed of, clear this too.

			return binder;
		}
		
		#region Properties and Fields

		/// <summary>
		/// This is the <see cref="LinkedTextType"/> setting for this LinkedTextObject.
		/// </summary>
		public override LinkedTextType LinkedTextType => LinkedTextType.Clock;
		
		/// <summary>
		/// This is the text that will be displayed on the LinkedTextObject, and may differ from render text.
		/// </summary>
		public override string DisplayText => LocalizedStrings.Get("TEXT_LINK_SYSTEM_CLOCK_title");

		/// <summary>
		/// This is the core clock data model that tracks the various configurable properties of the display clock.
		/// </summary>
		public ClockData ClockData { get; }
		
		/// <summary>
		/// Any token properties associated with this LinkedTextObject. Used primarily in a rich-text editor control.
		/// </summary>
		public ClockTokenCollection Tokens { get; }

		private string _displayFormat = string.Empty;
		/// <summary>
		/// The display format for the text, including the Clock Token replacement string, if any. If there is no
		/// clock token present, the full text will still display regardless of if it was in the initial format.
		/// </summary>
		public string DisplayFormatText { get => _displayFormat; set
		{
			// Edits through this setter are undoable; updates from the entity go through SetValue
			// directly and are not.
			SetValue(
				nameof(DisplayFormatText),
				ref _displayFormat, 
				value,
				(o, n) => OnDisplayFormatTextChanged(o, n, true)
			);
		}}

		/// <summary>
		/// This is the formatting that will be applied to the text via the formatting toolbar.
		/// </summary>
		public override FormattingType FormattingType => FormattingType.None;
		
		#endregion

		/// <summary>
		/// Constructs a new ClockTextLinkedObject for use in text links.
		/// </summary>
		public ClockTextLinkedObject(ClockData clockData)
		{
			ClockData = clockData;
			
			// Every ClockData change is raised as a ClockData property change. The binder watches
			// that to rebuild the entity's Format.
			ClockData.DataModified += (() => OnPropertyChanged(nameof(ClockData)));

			Tokens = new ClockTokenCollection(clockData);
			Tokens.CollectionModified += (() => OnPropertyChanged(nameof(Tokens)));
		}

		/// <summary>
		/// Constructs a new ClockTextLinkedObject for use in text links.
		/// </summary>
		public ClockTextLinkedObject()
			: this(new ClockData()) { }

		private void OnDisplayFormatTextChanged(string? oldValue, string? newValue, bool isReversible)
		{
			// Only user edits are committed to the undo stack.
			if(isReversible)
				UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LinkFormatText, false), this, nameof(DisplayFormatText), oldValue, newValue);
		}

		/// <summary>
		/// Returns whether or not this object's render contents are equal to the specified other's render contents.
		/// </summary>
		public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other) => other is ClockTextLinkedObject;
		
		/// <summary>
		/// Generates a Hash Code for this object to use in slide's render hash code generation.
		/// </summary>
		public override int GetRenderHashCode() => 0;
		
		/// <summary>
		/// Returns the generated text for this ClockTextLinkedObject when rendering.
		/// </summary>
		public override string GetText(ILinkData? linkData)
		{
			// Without link data the text is a preview and uses ClockData.SampleDate. Otherwise it
			// uses the current local time.
			var now = linkData == null ? ClockData.SampleDate : DateTime.Now;

			return FormatDate(now);
		}

		private string FormatDate(DateTime dateTime)
		{
			// The clamp keeps Insert in range when Index is -1 or lies past the end of a shortened
			// text. In both cases the clock lands at the start or the end.
			return DisplayFormatText
				.Insert(
					index: Tokens.ClockToken.Index.Clamp(0, DisplayFormatText.Length),
					value: ClockData.FormatDateTime(dateTime)
				);
		}

		/// <summary>
		/// Sets the UndoStack for all children.
		/// </summary>
		protected override void OnUndoStackChanged(UndoStack undoStack)
		{
			// Both children share this object's undo stack.
			Tokens.UndoStack = ClockData.UndoStack = undoStack;
		}

		/// <summary>
		/// Returns a new, identical instance of this object. To be used primarily for text links.
		/// </summary>
		public override ILinkedTextObject Clone()
		{
			// Only these three ClockData settings carry over to the clone; any other ClockData
			// state starts fresh.
			return new ClockTextLinkedObject(new ClockData
			{
				DateFormatLength = ClockData.DateFormatLength,
				TimeFormatLength = ClockData.TimeFormatLength,
				Use24HourFormat  = ClockData.Use24HourFormat
			})
			{
				DisplayFormatText = DisplayFormatText,
				Tokens = { ClockToken = { Index = Tokens.ClockToken.Index } }
			};
		}

		/// <summary>
		/// Serializes this instance into the given IDataLink proto struct.
		/// </summary>
		public override void Serialize(DataLink dataLink)
		{
			// Uses the same insertion as the binder, so the saved string matches what the binder
			// writes.
			dataLink.ClockText = new DataLink.Types.ClockText
			{
				ClockFormatString = DisplayFormatText.Insert(
					index: Tokens.ClockToken.Index.Clamp(0, DisplayFormatText.Length),
					value: TokenFormat
				),
				Format            = ClockData.Serialize()
			};
		}

		/// <summary>
		/// Returns a new instance of this LinkedTextObject with the proto values populated.
		/// </summary>
		public static ClockTextLinkedObject? Deserialize(DataLink.Types.ClockText? protoClockText)
		{
			// A missing proto gives no link at all, not an empty clock link.
			if(protoClockText == null)
				return null;

			return new ClockTextLinkedObject(new ClockData
			{
				DateFormatLength = TimerHelper.ToFormatLength(protoClockText.Format.DateType),
				TimeFormatLength = TimerHelper.ToFormatLength(protoClockText.Format.TimeFormat),
				Use24HourFormat  = protoClockText.Format.MilitaryTimeEnabled
			})
			{
				// The index is read from the string that still holds the marker. Text before the
				// first marker is identical after Replace, so the index fits the stripped text.
				// Example: "Time ${clock}!" gives Index 5 and text "Time !". Every marker is
				// removed, but only the first position is kept.
				Tokens =
				{
					ClockToken = { Index = protoClockText.ClockFormatString.IndexOf(TokenFormat) }
				},
				DisplayFormatText = protoClockText.ClockFormatString.Replace(TokenFormat, string.Empty)
			};
		}
	}
}
