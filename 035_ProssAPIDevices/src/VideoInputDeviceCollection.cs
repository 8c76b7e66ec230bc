/*
 * Keeps the video input devices and merges native device reports into them. UpdateOrAddDevice
 * refreshes a known device by ID, or else adds one; AddDevice hands a report for a known AirCast
 * input to that input's Update rather than adding another device.
 */
using System.Linq;
using ProPresenterCore.ProCore.Interop;

namespace Pro.ssAPI.Devices
{
	public class VideoInputDeviceCollection : DeviceCollection<IVideoInputDevice>, IVideoInputDeviceCollection
	{
		public IAirCastVideoInputDevice GetOrAddAirCastVideoInputDevice()
		{
			// The first AirCast input already in the collection is reused, so repeated calls
			// return the same object while it remains in the collection.
			IAirCastVideoInputDevice airCastDevice = Collection.OfType<IAirCastVideoInputDevice>().FirstOrDefault();

			if (airCastDevice == null)
			{
				// A temporary native device with two audio channels seeds the new AirCast input
				// and is disposed once the block ends.
				using (ProVideoInputDevice device = new ProVideoInputDevice { AudioChannelCount = 2 })
				{
					airCastDevice = new AirCastVideoInputDevice(device);
					Collection.Add(airCastDevice);
				}
			}

			return airCastDevice;
		}

		internal IVideoInputDevice AddDevice(ProVideoInputDevice device)
		{
			if (FindDevice(device.DeviceID) is IAirCastVideoInputDevice airCastDevice)
			{
				airCastDevice.Update(device);
				return airCastDevice;
			}

			VideoInputDevice newDevice = new VideoInputDevice(device);
			Collection.Add(newDevice);
			return newDevice;
		}

		internal VideoInputDevice UpdateDevice(ProVideoInputDevice device)
		{
			// Copies only activity, signal and mode index; these are plain setters, so no change
			// notifications are raised here.
			if (FindDevice(device.DeviceID) is VideoInputDevice videoInputDevice)
			{
				videoInputDevice.IsActive = device.IsActive;
				videoInputDevice.HasSignal = device.HasSignal;
				videoInputDevice.ModeIndex = device.CurrentMode;

				return videoInputDevice;
			}

			return null;
		}

		internal IVideoInputDevice UpdateOrAddDevice(ProVideoInputDevice device)
		{
			// Null comes back for an unknown ID or for a device that is not a VideoInputDevice,
			// and only then does AddDevice run.
			IVideoInputDevice updatedDevice = UpdateDevice(device);
			return updatedDevice ?? AddDevice(device);
		}
	}
}
