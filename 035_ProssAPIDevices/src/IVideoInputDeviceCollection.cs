/*
 * Declares a change-notifying set of video inputs that can be looked up by UUID, with a call that
 * returns the AirCast input and creates it if none exists.
 */
using Pro.Common.Collections;
using ProPresenterCore.ProCore.Interop;

namespace Pro.ssAPI.Devices
{
	public interface IVideoInputDeviceCollection : INotifyEnumerableChanged<IVideoInputDevice>
	{
        IVideoInputDevice FindDevice(string uuid);

        IAirCastVideoInputDevice GetOrAddAirCastVideoInputDevice();
    }
}
