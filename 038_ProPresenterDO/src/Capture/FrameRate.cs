/*
 * Lists capture frame rates. Each member has Description text, and every member except Unknown has
 * a LocalizedString key. The names start with an underscore because a C# identifier can't begin
 * with a digit.
 */
using Pro.Localization;
using System.ComponentModel;

namespace ProPresenter.DO.Capture
{
	public enum FrameRate
	{
		[Description("Unknown")]
		Unknown,

		[Description("24 fps"), LocalizedString("RECORDING_WINDOW_FRAMERATE_24FPS_title")]
		_24,

		[Description("25 fps"), LocalizedString("RECORDING_WINDOW_FRAMERATE_25FPS_title")]
		_25,

		[Description("29.97 fps"), LocalizedString("RECORDING_WINDOW_FRAMERATE_2997FPS_title")]
		_2997,

		[Description("30 fps"), LocalizedString("RECORDING_WINDOW_FRAMERATE_30FPS_title")]
		_30,

		[Description("50 fps"), LocalizedString("RECORDING_WINDOW_FRAMERATE_50FPS_title")]
		_50,

		[Description("59.94 fps"), LocalizedString("RECORDING_WINDOW_FRAMERATE_5994FPS_title")]
		_5994,

		[Description("60 fps"), LocalizedString("RECORDING_WINDOW_FRAMERATE_60FPS_title")]
		_60,

		/// <summary>
		/// _48 is declared after _60, so its underlying value is 8 while _60's is 7. Sorting by
		/// value therefore does not follow the frame rate.
		/// </summary>
		[Description("48 fps"), LocalizedString("RECORDING_WINDOW_FRAMERATE_48FPS_title")]
		_48,
	}
}
