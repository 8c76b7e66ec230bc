/*
 * Holds video output devices; AddDevice wraps each native report in a new VideoOutputDevice
 * without checking for an existing ID.
 */
using ProPresenterCore.ProCore.Interop;

namespace Pro.ssAPI.Devices
{
	public class VideoOutputDeviceCollection : DeviceCollection<IVideoOutputDevice>
	{
		internal void AddDevice(ProVideoOutputDevice device)
		{
			Collection.Add(new VideoOutputDevice(device));
		}
	}
}
