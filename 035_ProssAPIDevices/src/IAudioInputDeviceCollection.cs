/*
 * Declares a change-notifying set of audio inputs that can be looked up by UUID.
 */
using Pro.Common.Collections;

namespace Pro.ssAPI.Devices
{
	public interface IAudioInputDeviceCollection : INotifyEnumerableChanged<IAudioInputDevice>
	{
		IAudioInputDevice FindDevice(string uuid);
	}
}
