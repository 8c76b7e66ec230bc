/*
 * Declares read-only per-channel meter values (RMS, peak, clip) that raise property-change
 * notifications.
 */
using System.ComponentModel;

namespace Pro.ssAPI.Devices
{
	public interface IAudioChannelLevel : INotifyPropertyChanged
	{
		double RMS { get; }
		double Peak { get; }
		bool Clip { get; }
	}
}
