/*
 * A device mode with a fixed mode index of -1, built from either a video mode or a serialized
 * display mode.
 */
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;

namespace ProPresenter.DO.OutputConfiguration;

using DisplayMode = Pro.SerializationInterop.RVProtoData.DisplayMode;

public class CustomDeviceMode : DeviceMode
{
	public override int ModeIndex => -1;

	public CustomDeviceMode(IVideoMode videoMode) : base(videoMode) { }

	public CustomDeviceMode(DisplayMode? mode) : base(mode, -1) { }
}
