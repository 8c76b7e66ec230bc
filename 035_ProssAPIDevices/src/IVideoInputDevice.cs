/*
 * Declares a video input device with its mode list and current mode, activity and signal flags,
 * audio and alpha support, per-channel levels, an auto-map setting and its source type.
 */
using Pro.Common.Collections;

namespace Pro.ssAPI.Devices
{
	public interface IVideoInputDevice : IDevice
    {
        VideoModeCollection Modes { get; }

		IVideoMode CurrentMode { get; }

		bool IsActive { get; }

		bool HasSignal { get; }

		bool SupportsAutoModeSelection { get; }

        bool SupportsAudio { get; }

		int AudioChannelCount { get; }

		ImmutableObservableCollection<IAudioChannelLevel> ChannelLevels { get; }

		bool SupportsAlphaChannel { get; }

		/// <summary>
		/// The only member here that callers can set.
		/// </summary>
		bool ShouldAutoMap { get; set; }

		VideoDeviceType Type { get; }
    }
}
