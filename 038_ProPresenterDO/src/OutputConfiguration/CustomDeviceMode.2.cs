/*
 * A device mode with no place among a device's listed modes: ModeIndex is -1, and the DisplayMode
 * constructor passes -1 as well.
 */
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;

namespace ProPresenter.DO.OutputConfiguration
{
	using DisplayMode = Pro.SerializationInterop.RVProtoData.DisplayMode;

	public class CustomDeviceMode : DeviceMode
	{
		public override int ModeIndex => -1;

		public CustomDeviceMode(IVideoMode videoMode)
			: base(videoMode)
		{}

		public CustomDeviceMode(DisplayMode mode)
			: base(mode, -1)
		{}
	}
}
