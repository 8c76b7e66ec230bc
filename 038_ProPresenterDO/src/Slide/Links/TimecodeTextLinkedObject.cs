/*
 * Produces the linked text for a timecode, formatted with long hours, minutes and seconds and no
 * milliseconds from the link data's elapsed time and frame rate. With no link data it returns a
 * fixed pattern, and with a missing timecode or elapsed time it returns an empty string. Every
 * instance carries the same fixed format, so clones start fresh and any two instances render
 * alike.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Time;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProPresenter.DO.Timer;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links;

public class TimecodeTextLinkedObject : LinkedTextObjectBase
{
	private TimerFormatData FormatData { get; }

	public override LinkedTextType LinkedTextType => LinkedTextType.TimecodeText;

	public override string DisplayText => LocalizedStrings.Get(LinkedTextType) ?? "";

	public override FormattingType FormattingType => FormattingType.None;

	public TimecodeTextLinkedObject()
	{
		FormatData = new TimerFormatData
		{
			HourFormat = TimerFormatStyle.Long,
			MinuteFormat = TimerFormatStyle.Long,
			SecondFormat = TimerFormatStyle.Long,
			MillisecondFormat = TimerFormatStyle.None,
		};
	}

	public override string GetText(ILinkData? linkData)
	{
		if (linkData is null)
		{
			return "hh:mm:ss;ff";
		}

		// The pattern match yields an empty string when either Timecode or its ElapsedTime is
		// null.
		return linkData.Timecode?.ElapsedTime is not { } timeSlice ? String.Empty : TimerHelper.FormatTime(timeSlice, linkData.Timecode.Fps, true, FormatData);
	}

	public override ILinkedTextObject Clone() => new TimecodeTextLinkedObject();

	public override int GetRenderHashCode() => this.GetHashCode();
	/// <summary>
	/// Any other instance of this type counts as render-equal, since the format is never changed
	/// after construction.
	/// </summary>
	public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other) => other is TimecodeTextLinkedObject;

	public override void Serialize(DataLink dataLink) => dataLink.TimecodeText = new DataLink.Types.TimecodeText();
}
