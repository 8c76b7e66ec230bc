/*
 * Adds an extension method that builds a new TimerFormatData from a protobuf timer Format message
 * by having the new object read the message itself.
 */
using ProPresenter.DO.Timer;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using static Pro.SerializationInterop.RVProtoData.Timer.Types;
using Format = Pro.SerializationInterop.RVProtoData.Timer.Types.Format;

namespace ProPresenter.DO.Slide.Links;

internal static class TimerFormatDataHelpers
{
	public static TimerFormatData Deserialize(this Format proto)
	{
		TimerFormatData timer = new TimerFormatData();
		timer.Deserialize(proto);
		return timer;
	}
}
