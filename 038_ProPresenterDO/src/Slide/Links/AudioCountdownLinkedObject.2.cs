/*
 * Shows the remaining audio countdown time as linked slide text. The time is formatted through
 * TimerLinkFormatData, the text is coloured by the nearest colour trigger, and nothing is shown
 * while the audio loops if IgnoreLooping is set. Locally the format string is stored as Text plus
 * a timer token index. On the entity and in serialized data it is one string with "${timer}"
 * inserted. CreateBinder, Serialize and Deserialize each convert between these two shapes, so they
 * must stay consistent.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Entity.ITimer.Types;
using Pro.Entity.Properties;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using Pro.Text;
using ProPresenter.DO.Timer;
using Pro.Common.Utility.Linq;
using Pro.Common.Components.Reversibility;

namespace ProPresenter.DO.Slide.Links;

public class AudioCountdownLinkedObject : LinkedTextObjectBase, ITimerFormattable, ILoopToggle
{
	/// <summary>
	/// Placeholder marking where the timer goes in the combined string; it is removed from Text and
	/// its position is kept as the token index.
	/// </summary>
	private const string TokenFormat = "${timer}";

	public static ObjectBinder<AudioCountdownLinkedObject, IAudioCountdown>
		CreateBinder(IEntityFactory entityFactory, AudioCountdownLinkedObject left, IAudioCountdown right)
	{
		ObjectBinder<AudioCountdownLinkedObject, IAudioCountdown> binder = new(left, right);

		binder.Bind(
			l => l.FormatData.WhenPropertyChanges(nameof(TimerFormatData.Style)),
			r => r.TimerFormat.WhenValueChanges,
			(l, r) =>
			{
				// Each left-to-right sync creates a fresh IFormat, sets it on right, and ties a
				// nested style binder to it; registering that binder as a linked disposable ties
				// its lifetime to that format.
				IFormat format = entityFactory.Create<IFormat>();
				r.TimerFormat.Set(format);
				ObjectBinder<TimerFormatData, IFormat> styleBinder =
					TimerFormatData.CreateBinder(l.FormatData.Style, format);
				styleBinder.InitializeRightFromLeft();
				format.RegisterLinkedDisposable(styleBinder);
			},
			(r, l) =>
			{
				ObjectBinder<TimerFormatData, IFormat> styleBinder =
					TimerFormatData.CreateBinder(l.FormatData.Style, r.TimerFormat.Value);
				styleBinder.InitializeLeftFromRight();
				r.TimerFormat.Value.RegisterLinkedDisposable(styleBinder);
			});

		binder.Bind(
			l => l.FormatData.WhenFormatStringChanges(),
			r => r.TimerFormatString.WhenValueChanges,
			(l, r) =>
			{
				// The index is clamped to the text length, so for Text "Ends in " and index 8 the
				// result is "Ends in ${timer}", while an index of -1 or 50 becomes 0 or 8.
				string formatString = l.FormatData.Text.Insert(
					l.FormatData.Tokens.TimerToken.Index.Clamp(0, l.FormatData.Text.Length), TokenFormat);
				// Writes only when the string differs, so a left change that yields the same
				// string is not written back to right.
				if (formatString != r.TimerFormatString.Value)
				{
					r.TimerFormatString.Set(formatString);
				}
			},
			(r, l) =>
			{
				// Splits the combined string again: "Ends in ${timer}" gives index 8 and Text
				// "Ends in "; if there is no token, IndexOf yields -1.
				l.FormatData.Tokens.TimerToken.SetIndex(r.TimerFormatString.Value.IndexOf(TokenFormat));
				l.FormatData.SetText(r.TimerFormatString.Value.Replace(TokenFormat, string.Empty));
			});

		return binder;
	}

	public override LinkedTextType LinkedTextType => LinkedTextType.AudioCountdown;

	public override string DisplayText => LocalizedStrings.Get(@"TEXT_LINK_AUDIO_COUNTDOWN_title");

	public override FormattingType FormattingType => FormattingType.Additional;

	public TimerLinkFormatData FormatData { get; }

	/// <summary>
	/// Defaults to true, so a looping countdown shows empty text unless this is turned off.
	/// </summary>
	private bool _ignoreLooping = true;

	public bool IgnoreLooping
	{
		get => _ignoreLooping;
		set => SetValue(nameof(IgnoreLooping), ref _ignoreLooping, value,
			(o, n) =>
			{
				UndoStack?.Commit(UndoActionTypes.IgnoreLoopingAudio.ToAction(),
					this, "IgnoreLooping", o, n, null, null, true);

				OnDataModified();
			});
	}

	/// <summary>
	/// Required for deserialization, do not use this constructor
	/// </summary>
	public AudioCountdownLinkedObject()
		: this(new TimerLinkFormatData())
	{
	}

	private AudioCountdownLinkedObject(TimerLinkFormatData linkFormatData)
	{
		FormatData = linkFormatData;
		FormatData.DataModified += () => OnPropertyChanged(nameof(FormatData));
	}

	/// <summary>
	/// Any two audio countdown links render alike, which matches the constant hash below.
	/// </summary>
	public override bool RenderEquals(ILinkedTextObject? other) => other is AudioCountdownLinkedObject;

	public override int GetRenderHashCode() => 0;

	public override string GetText(ILinkData? linkData)
	{
		// Without countdown data a fixed sample time is formatted, so the link still shows its
		// format.
		if (linkData?.CountdownInfo == null)
		{
			return FormatData.FormatTime(TimerFormatData.SampleTime);
		}

		CountdownData countdownData = linkData.CountdownInfo.Audio;
		if (countdownData.IsLooping && IgnoreLooping)
		{
			return string.Empty;
		}

		return FormatData.FormatTime(countdownData.TimeRemaining);
	}

	public override void FormatText(ILinkData? linkData, TextDocument? text)
	{
		if (linkData?.CountdownInfo == null ||
			linkData.CountdownInfo.Audio.TimeRemaining < TimeSlice.Zero)
		{
			return;
		}

		// Picks the trigger with the smallest time not below the remaining time. With triggers at
		// 10 s and 30 s and 8 s remaining, 10 s wins; with 40 s remaining none applies and the
		// fill is left unchanged.
		IColorTrigger? applicableTrigger = FormatData.ColorTriggers
			.Where(t => t.Time >= linkData.CountdownInfo.Audio.TimeRemaining)
			.OrderBy(t => t.Time)
			.FirstOrDefault();

		if (applicableTrigger != null)
		{
			text?.IterateRuns(Pro.Text.Range.All, false, r => r.Settings.Fill = new SolidTextFill(applicableTrigger.Color));
		}

		text?.IterateRuns(FormatData.TimerPosition, true, r => r.Settings.TabularNumbers = true);
	}

	public override ILinkedTextObject Clone() => new AudioCountdownLinkedObject(FormatData.Clone())
	{
		IgnoreLooping = IgnoreLooping
	};

	public override void Serialize(DataLink dataLink)
	{
		dataLink.AudioCountdown =
			new DataLink.Types.AudioCountdown
			{
				TimerFormat = FormatData.Style.Serialize(),
				TimerFormatString = FormatData.Text.Insert(
					FormatData.Tokens.TimerToken.Index.Clamp(0, FormatData.Text.Length), TokenFormat),
				IgnoreLoopingAudio = _ignoreLooping
			};
		dataLink.AudioCountdown.ColorTriggers.AddRange(FormatData.ColorTriggers.Serialize());
	}

	public static AudioCountdownLinkedObject Deserialize(DataLink.Types.AudioCountdown protoAudioCountdown)
	{
		// Splits the stored string the same way as the binder's right-to-left path; style and
		// colour triggers are then read into the FormatData that the default constructor created.
		AudioCountdownLinkedObject audioCountdown = new AudioCountdownLinkedObject
		{
			IgnoreLooping = protoAudioCountdown.IgnoreLoopingAudio,
			FormatData =
			{
				Tokens =
				{
					TimerToken =
					{
						Index = protoAudioCountdown.TimerFormatString.IndexOf(TokenFormat)
					}
				},
				Text = protoAudioCountdown.TimerFormatString.Replace(TokenFormat, string.Empty)
			}
		};
		audioCountdown.FormatData.Style.Deserialize(protoAudioCountdown.TimerFormat);
		audioCountdown.FormatData.ColorTriggers.Deserialize(protoAudioCountdown.ColorTriggers);

		return audioCountdown;
	}

	protected override void OnUndoStackChanged(UndoStack? undoStack) => FormatData.UndoStack = undoStack;
}
