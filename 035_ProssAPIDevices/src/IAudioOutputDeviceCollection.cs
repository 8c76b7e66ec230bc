/*
 * A change-notifying collection of audio output devices, with lookup by uuid.
 */
using Pro.Common.Collections;

namespace Pro.ssAPI.Devices
{
	public interface IAudioOutputDeviceCollection : INotifyEnumerableChanged<IAudioOutputDevice>
	{
		IAudioOutputDevice FindDevice(string uuid);
	}
}
