/*
 * Declares a video output device with its kind, its mode list and active mode, its model, vendor
 * and device names, whether it is the primary monitor, its frame in system coordinates, and its
 * alpha-key and HDR support.
 */
using Pro.Common.Mathematics;

namespace Pro.ssAPI.Devices
{
	public interface IVideoOutputDevice : IDevice
    {
		VideoOutputDeviceType DeviceType { get; }

		int ActiveMode { get; }

        VideoModeCollection Modes { get; }

		string Model { get; }

		string DeviceName { get; }

		string Vendor { get; }

		bool IsPrimaryMonitor { get; }

		Rect<double> SystemFrame { get; }

        bool SupportsAlphaKey { get; }

        bool SupportsInternalAlphaKey { get; }

        bool SupportsExternalAlphaKey { get; }

        bool SupportsHdrOutput { get; }
    }
}
