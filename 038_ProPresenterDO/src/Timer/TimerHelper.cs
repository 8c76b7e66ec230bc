using Pro.Common.SourceGenerator.Attributes;
using Pro.Localization;

namespace ProPresenter.DO.Timer;

// Clock formats are stored under the same names as FormatLength (None, Short, Medium, Long, Full).
[MapEnum(typeof(FormatLength), typeof(Pro.SerializationInterop.RVProtoData.Clock.Types.Format.Types.DateFormatterStyle),
	SourceToDestinationMethodName = "ToProtoFormatterStyle", DestinationToSourceMethodName = "ToFormatLength")]
[MapEnum(typeof(FormatLength), typeof(Pro.Entity.IClock.Types.IFormat.Types.DateFormatterStyle),
	SourceToDestinationMethodName = "ToEntityFormatterStyle", DestinationToSourceMethodName = "ToFormatLength")]
public static partial class TimerHelper
{
	/// <summary>
	/// Writes a timecode: the whole seconds in <paramref name="format"/> and, with
	/// <paramref name="showFrames"/>, the frame within the second at <paramref name="fps"/> as
	/// hh:mm:ss;ff.
	/// </summary>
	public static string FormatTime(Pro.Common.Time.TimeSlice time, double fps, bool showFrames, TimerFormatData format)
	{
		double seconds = Math.Truncate(time.TotalSeconds);
		string text = format.FormatTime(Pro.Common.Time.TimeSlice.FromSeconds(seconds));
		if (!showFrames || fps <= 0)
			return text;
		long frame = (long)Math.Floor(Math.Abs(time.TotalSeconds - seconds) * fps);
		return text + ";" + frame.ToString("00");
	}
}
