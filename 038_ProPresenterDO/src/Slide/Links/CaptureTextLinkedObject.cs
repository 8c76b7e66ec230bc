/*
 * Shows either capture status text or the elapsed capture time, and keeps that choice in sync with
 * an ICaptureStatusText entity through a two-way binder. When CaptureTextType changes locally, the
 * binder puts a new status or elapsed-time instance into the entity's TextType. For elapsed time
 * it also builds a nested TimerFormatData binder on that instance's timer format. Changes coming
 * from the entity write the backing field without an undo entry, while the public setter records
 * one. Serialize and Deserialize map the same two cases to and from the protobuf data link.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Entity.Properties;
using Pro.Localization;
using ProPresenter.DO.Timer;

namespace ProPresenter.DO.Slide.Links
{
	public class CaptureTextLinkedObject : LinkedTextObjectBase
	{
		/// <summary>
		/// Backing field that the binder writes directly through SetValue with isReversible false,
		/// so entity-driven updates stay off the undo stack.
		/// </summary>
		private CaptureTextType _captureTextType;

		public static ObjectBinder<CaptureTextLinkedObject, ICaptureStatusText> CreateBinder(IEntityFactory entityFactory, CaptureTextLinkedObject left,
			ICaptureStatusText right)
		{
			var binder = new ObjectBinder<CaptureTextLinkedObject, ICaptureStatusText>(left, right);

			// The left side fires only when CaptureTextType changes; the right side fires when the
			// entity's TextType value is replaced.
			binder.Bind(
				l => l.WhenPropertyChanges(nameof(CaptureTextType)),
				r => r.TextType.WhenValueChanges,
				(l, r) =>
				{
					// Each local change creates a new entity text type instead of changing the
					// current one, so the elapsed-time branch also builds a new timer format
					// binder each time.
					switch (l.CaptureTextType)
					{
						case CaptureTextType.StatusText:
							r.TextType.Set(entityFactory.Create<ICaptureStatusText.Types.ITextType.IStatusText>());
							break;

						case CaptureTextType.ElapsedTime:
							var elapsedTime = entityFactory.Create<ICaptureStatusText.Types.ITextType.IElapsedTime>();
							r.TextType.Set(elapsedTime);

							// Runs left to right, so the entity's new timer format is first filled
							// from the local TimerFormatData; the binder is then passed to
							// RegisterLinkedDisposable on that timer format.
							var timerFormatBinder = TimerFormatData.CreateBinder(l.TimerFormatData, elapsedTime.Value.TimerFormat.Value);
							timerFormatBinder.InitializeRightFromLeft();

							elapsedTime.Value.TimerFormat.Value.RegisterLinkedDisposable(timerFormatBinder);
							break;
					}
				},
				(r, l) =>
				{
					// A text type that matches neither case leaves the local object unchanged.
					switch (r.TextType.Value)
					{
						case ICaptureStatusText.Types.ITextType.IStatusText _:
							l.SetValue(nameof(CaptureTextType), ref l._captureTextType, CaptureTextType.StatusText, (o, n) => l.OnCaptureTextTypeChanged(o, n, false));
							break;

						case ICaptureStatusText.Types.ITextType.IElapsedTime elapsedTime:
							l.SetValue(nameof(CaptureTextType), ref l._captureTextType, CaptureTextType.ElapsedTime, (o, n) => l.OnCaptureTextTypeChanged(o, n, false));

							var timerFormatBinder = TimerFormatData.CreateBinder(l.TimerFormatData, elapsedTime.Value.TimerFormat.Value);
							// This is the opposite of the left-to-right path: the local
							// TimerFormatData takes its values from the entity's timer format.
							timerFormatBinder.InitializeLeftFromRight();

							elapsedTime.Value.TimerFormat.Value.RegisterLinkedDisposable(timerFormatBinder);
							break;
					}
				});

			return binder;
		}

		public override LinkedTextType LinkedTextType => LinkedTextType.Capture;

		/// <summary>
		/// Joins the localized link-type name and the localized capture-type name with " - ".
		/// </summary>
		public override string DisplayText => LocalizedStrings.Get(LinkedTextType) + " - " + LocalizedStrings.Get(CaptureTextType);
		public override FormattingType FormattingType => Links.FormattingType.None;

		public CaptureTextType CaptureTextType
		{
			get => _captureTextType;
			// User edits pass isReversible true, so OnCaptureTextTypeChanged commits an undo
			// action before it raises DataModified.
			set => SetValue(nameof(CaptureTextType), ref _captureTextType, value, (o, n) => OnCaptureTextTypeChanged(o, n, true));
		}

		public TimerFormatData TimerFormatData { get; }

		public CaptureTextLinkedObject(TimerFormatData timerFormatData)
		{
			this.TimerFormatData = timerFormatData;
			// Any change to the timer format settings is reported as a data change of this link.
			this.TimerFormatData.DataModified += OnDataModified;
		}

		/// <summary>
		/// The default timer format hides milliseconds.
		/// </summary>
		public CaptureTextLinkedObject() : this(new TimerFormatData
		{
			MillisecondFormat = TimerFormatStyle.None
		})
		{
		}

		/// <summary>
		/// The undo commit happens only for reversible changes, but DataModified is raised on every
		/// change, including those from the entity.
		/// </summary>
		internal void OnCaptureTextTypeChanged(CaptureTextType o, CaptureTextType n, bool isReversible)
		{
			if (isReversible)
				UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.Capture), this, nameof(CaptureTextType), o, n);
			OnDataModified();
		}

		/// <summary>
		/// Render equality and the hash use only the text type, so two links that differ only in
		/// timer format compare equal here.
		/// </summary>
		public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other) => other is CaptureTextLinkedObject captureText &&
			_captureTextType == captureText._captureTextType;

		public override int GetRenderHashCode() => _captureTextType.GetHashCode();

		/// <summary>
		/// The timer format is copied through TimerFormatData.Clone; the type is assigned through
		/// the public setter.
		/// </summary>
		public override ILinkedTextObject Clone() => new CaptureTextLinkedObject(TimerFormatData.Clone())
		{
			CaptureTextType = CaptureTextType
		};

		public override void Serialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink dataLink)
		{
			// The capture message is always created; a type outside the two cases leaves neither
			// oneof member set.
			dataLink.CaptureStatusText = new Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.CaptureStatusText();

			switch (CaptureTextType)
			{
				case CaptureTextType.StatusText:
					dataLink.CaptureStatusText.StatusText = new Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.CaptureStatusText.Types.StatusText();
					break;

				case CaptureTextType.ElapsedTime:
					dataLink.CaptureStatusText.ElapsedTime = new Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.CaptureStatusText.Types.ElapsedTime
					{
						TimerFormat = TimerFormatData.Serialize()
					};
					break;
			}
		}

		public static CaptureTextLinkedObject Deserialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.CaptureStatusText protoCaptureText)
		{
			// The oneof case is converted by the generated ToCaptureTextType, whose mapping is
			// declared by the MapEnum attribute below this class.
			var linkedObject = new CaptureTextLinkedObject
			{
				CaptureTextType = protoCaptureText.TextTypeCase.ToCaptureTextType()
			};

			// The timer format is read only for elapsed time, because only that oneof member
			// carries one.
			if (linkedObject.CaptureTextType is CaptureTextType.ElapsedTime)
				linkedObject.TimerFormatData.Deserialize(protoCaptureText.ElapsedTime.TimerFormat);

			return linkedObject;
		}

		public override string? GetText(ILinkData? linkData)
		{
			// Null link data means a preview: status shows a placeholder and elapsed time uses
			// SampleTime. With link data but no capture information, status shows the inactive
			// string and elapsed time still falls back to SampleTime.
			switch (this.CaptureTextType)
			{
			case CaptureTextType.StatusText:
				return linkData is null
					? LocalizedStrings.Get("TEXT_LINK_CAPTURE_STATUS_PLACEHOLDER_title")
					: linkData.CaptureInformation?.StatusText ?? LocalizedStrings.Get("TEXT_LINK_CAPTURE_STATUS_INACTIVE_title");
			case CaptureTextType.ElapsedTime:
				var elapsedTime = TimerFormatData;
				var sample = linkData is null ? TimerFormatData.SampleTime : linkData.CaptureInformation?.ElapsedTime;

				return elapsedTime.FormatTime(sample ?? TimerFormatData.SampleTime);
			default:
				return string.Empty;
			}
		}
	}

	[MapEnum(typeof(CaptureTextType), typeof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.CaptureStatusText.TextTypeOneofCase),
		SourceDefaultValue = nameof(CaptureTextType.StatusText), UnmatchedSourceNames = new[] { nameof(CaptureTextType.StatusText) },
		SourceToDestinationMethodName = "ToProtoCaptureSourceType", DestinationDefaultValue = "StatusText", UnmatchedDestinationNames = new[] { "None" },
		DestinationToSourceMethodName = "ToCaptureTextType")]
	public static partial class CaptureSourceTypeExtensions
	{
	}
}
