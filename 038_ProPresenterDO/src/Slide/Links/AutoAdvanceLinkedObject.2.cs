/*
 * Shows the remaining auto-advance time of either the presentation or the announcement as linked
 * slide text, formatted through a TimerFormatData. CreateBinder keeps the timer format and the
 * chosen source in step with an entity in both directions. Local changes to AutoAdvanceSource are
 * committed to the undo stack, while values coming from the entity are applied without an undo
 * entry; both paths end in OnDataModified.
 */
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Common.Utility.Linq;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Entity.ITimer.Types;
using Pro.Entity.Properties;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using Pro.Text;
using ProPresenter.DO.Timer;

namespace ProPresenter.DO.Slide.Links;

public class AutoAdvanceLinkedObject : LinkedTextObjectBase
{
	public static ObjectBinder<AutoAdvanceLinkedObject, IAutoAdvanceTimeRemaining> CreateBinder
		(IEntityFactory entityFactory, AutoAdvanceLinkedObject left, IAutoAdvanceTimeRemaining right)
	{
		ObjectBinder<AutoAdvanceLinkedObject, IAutoAdvanceTimeRemaining> binder = new(left, right);

		binder.Bind(
			l => l.WhenPropertyChanges(nameof(TimerFormatData)),
			r => r.TimerFormat.WhenValueChanges,
			(l, r) =>
			{
				// A change to the timer format on the left replaces right's format with a new
				// IFormat entity and ties a nested style binder to it, disposed together with that
				// format.
				IFormat format = entityFactory.Create<IFormat>();
				r.TimerFormat.Set(format);
				ObjectBinder<TimerFormatData, IFormat> styleBinder =
					TimerFormatData.CreateBinder(l.TimerFormatData, format);
				styleBinder.InitializeRightFromLeft();
				format.RegisterLinkedDisposable(styleBinder);
			},
			(r, l) =>
			{
				ObjectBinder<TimerFormatData, IFormat> styleBinder =
					TimerFormatData.CreateBinder(left.TimerFormatData, r.TimerFormat.Value);
				styleBinder.InitializeLeftFromRight();
				r.TimerFormat.Value.RegisterLinkedDisposable(styleBinder);
			});

		binder.Bind(
			l => l.WhenPropertyChanges(nameof(AutoAdvanceSource)),
			r => r.AutoAdvanceSource.WhenValueChanges,
			(l, r) => { r.AutoAdvanceSource.Set(l.AutoAdvanceSource.ToEntityAutoAdvanceSource()); },
			(r, l) =>
			{
				// Writes the field through SetValue without the reversible flag, so a source
				// arriving from the entity marks the data modified but adds no undo step.
				l.SetValue(nameof(AutoAdvanceSource), ref l._autoAdvanceSource,
					r.AutoAdvanceSource.Value.ToSourceType(),
					(o, n) => { l.OnAutoAdvanceSourceChanged(o, n); });
			});

		return binder;
	}


	public override LinkedTextType LinkedTextType => LinkedTextType.AutoAdvanceTimeRemaing;

	public override string DisplayText =>
		LocalizedStrings.Get(LinkedTextType) + @" - " + LocalizedStrings.Get(AutoAdvanceSource);

	public override FormattingType FormattingType => FormattingType.None;

	private SourceType _autoAdvanceSource;

	public SourceType AutoAdvanceSource
	{
		get => _autoAdvanceSource;
		set => SetValue(nameof(AutoAdvanceSource), ref _autoAdvanceSource, value,
			(o, n) => OnAutoAdvanceSourceChanged(o, n, true));
	}

	public TimerFormatData TimerFormatData { get; }

	public AutoAdvanceLinkedObject(TimerFormatData timerFormatData)
	{
		TimerFormatData = timerFormatData;
		TimerFormatData.DataModified += OnDataModified;
	}

	public AutoAdvanceLinkedObject() : this(new TimerFormatData
	{
		MillisecondFormat = TimerFormatStyle.Long
	})
	{
	}

	/// <summary>
	/// isReversible is true only from the public setter; the binder leaves it false so synced
	/// values stay off the undo stack.
	/// </summary>
	private void OnAutoAdvanceSourceChanged(SourceType o, SourceType n, bool isReversible = false)
	{
		if (isReversible)
		{
			UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AutoAdvanceSource, false),
				this, nameof(AutoAdvanceSource), o, n);
		}

		OnDataModified();
	}

	public override bool RenderEquals(ILinkedTextObject? other)
	{
		// Two links render alike only when they read the same source; GetRenderHashCode uses the
		// same field, so equal links get equal hashes.
		return other is AutoAdvanceLinkedObject autoAdvance && _autoAdvanceSource == autoAdvance._autoAdvanceSource;
	}

	public override int GetRenderHashCode() => _autoAdvanceSource.GetHashCode();

	public override ILinkedTextObject Clone() => new AutoAdvanceLinkedObject(TimerFormatData.Clone())
	{
		AutoAdvanceSource = AutoAdvanceSource
	};

	public override void Serialize(DataLink dataLink) => dataLink.AutoAdvanceTimeRemaining =
		new DataLink.Types.AutoAdvanceTimeRemaining
		{
			AutoAdvanceSource = AutoAdvanceSource.ToProtoAutoAdvanceSource(),
			TimerFormat = TimerFormatData.Serialize()
		};

	public static AutoAdvanceLinkedObject Deserialize(DataLink.Types.AutoAdvanceTimeRemaining protoAutoAdvance)
	{
		// The source is assigned through the public setter, then the timer format is read into the
		// instance the default constructor built with the long millisecond style.
		AutoAdvanceLinkedObject autoAdvance =
			new() { AutoAdvanceSource = protoAutoAdvance.AutoAdvanceSource.ToSourceType() };
		autoAdvance.TimerFormatData.Deserialize(protoAutoAdvance.TimerFormat);

		return autoAdvance;
	}

	/// <inheritdoc />
	public override string GetText(ILinkData? linkData)
	{
		// Without link data a sample time is formatted, so the chosen format is still visible.
		if (linkData == null)
		{
			return TimerFormatData.FormatTime(TimerFormatData.SampleTime);
		}

		// Any source other than Presentation or Announcement gives empty text; when
		// AutoAdvanceTimeInfo is missing, FormatTime receives null.
		return AutoAdvanceSource switch
		{
			SourceType.Presentation => TimerFormatData.FormatTime(linkData.AutoAdvanceTimeInfo?.Presentation),
			SourceType.Announcement => TimerFormatData.FormatTime(linkData.AutoAdvanceTimeInfo?.Announcement),
			_ => string.Empty
		};
	}
}
