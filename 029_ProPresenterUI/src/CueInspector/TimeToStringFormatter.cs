using System.Linq;
using System.Windows;
using Pro.Common.Time;
using Pro.Localization;
using ProPresenter.DO.Controllers;
using ProPresenter.DO.Library;
using ProPresenter.DO.Media;
using ProPresenter.DO.Timer;
using ProPresenter.UI.CurrentShow;
using ProPresenter.UI.MediaLibrary;

namespace ProPresenter.UI.CueInspector {
	/// <summary>
	/// Static methods to convert <see cref="TimeSlice"/>s to strings.
	/// </summary>
	public static class TimeToStringFormatter {
		/// <summary>
		/// Each format is built on the first call and then shared by every later call.
		/// </summary>
		private static TimerFormatData? VideoFormatData;
		private static TimerFormatData? AudioFormatData;

		/// <summary>
		/// Converts a <see cref="TimeSlice"/> to a string
		/// </summary>
		/// <param name="timestamp">The total timestamp of an event to convert to a string</param>
		/// <param name="media">
		/// The <see cref="MediaBase"/> that the <paramref name="timestamp"/> is within. Note that this
		/// must actually be the top-level <see cref="MediaBase"/> with respect to time. E.g., this cannot be a
		/// sub-<see cref="MediaBase"/> within a <see cref="VideoComposition"/>
		/// </param>
		/// <param name="markerOffset">
		/// An offset from the <paramref name="timestamp"/> to treat as the "zero" time. Mainly present so that it can be
		/// subtracted from the timestamp of a marker and treat that as the zero time when converting to a string (like in
		/// the label that shows on timeline markers).
		/// </param>
		/// <param name="showSubSeconds">Toggle whether sub-seconds are displayed or truncated</param>
		/// <remarks>
		/// This method is simple in most cases, but for supported media like video and audio, it can return time as timecode.
		/// </remarks>
		public static string PlaybackMarkerTimestampToString(TimeSlice timestamp, MediaBase media,
			TimeSlice markerOffset, bool showSubSeconds = true) {
			// Video leaves milliseconds off here. Sub-seconds are governed instead by the fps and
			// showSubSeconds passed to TimerHelper.
			VideoFormatData ??= new TimerFormatData {
				HourFormat = TimerFormatStyle.LeadingZeroRemoveIfZero,
				MinuteFormat = TimerFormatStyle.Pad,
				SecondFormat = TimerFormatStyle.Pad,
				MillisecondFormat = TimerFormatStyle.None
			};
			AudioFormatData ??= new TimerFormatData {
				HourFormat = TimerFormatStyle.PadRemoveIfZero,
				MinuteFormat = TimerFormatStyle.LeadingZero,
				SecondFormat = TimerFormatStyle.Pad,
				MillisecondFormat = TimerFormatStyle.Pad
			};

			if (media is FileMediaBase fileMedia) {
				// Missing metadata gives an fps of 0, which is still passed on to the formatter.
				double fps = fileMedia.Metadata?.FPS ?? 0d;
				if (media is VideoMedia) {
					return TimerHelper.FormatTime(timestamp - markerOffset, fps, showSubSeconds, VideoFormatData);
				}
				if (media is AudioMedia) {
					// Audio ignores fps and showSubSeconds, so its padded milliseconds are always
					// shown.
					return AudioFormatData.FormatTime(timestamp - markerOffset);
				}
			}

			// Any other media, including file media that is neither video nor audio, gives an
			// empty string.
			return string.Empty;
		}
	}
}
