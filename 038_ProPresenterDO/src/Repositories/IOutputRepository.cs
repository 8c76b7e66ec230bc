/*
 * Getter-only access to the device and output catalogues. These are the video and audio input
 * devices, audience and stage screen arrangements, live video and audio inputs, and video output
 * devices. It also lists the available effect and transition descriptions. Through this interface
 * consumers can read these collections but cannot replace them.
 */
using System.Collections.Generic;

using Pro.DO.Effects.Descriptions;
using Pro.DO.Transitions;
using Pro.ssAPI.Devices;

using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.Repositories
{
	public interface IOutputRepository
	{
		VideoInputDeviceCollection VideoInputDeviceCollection { get; }
		AudioInputDeviceCollection AudioInputDeviceCollection { get; }

		IReadOnlyList<EffectDescription> AvailableEffects { get; }

		ITransitionDescriptionCollection AvailableTransitions { get; }

		AudienceScreenArrangementCollection AudienceScreenArrangementCollection { get; }
		StageScreenArrangementCollection StageScreenArrangementCollection { get; }

		ILiveVideoInputCollection AvailableLiveVideoInputs { get; }

		IAudioInputCollection AvailableAudioInputs { get; }

		VideoOutputDeviceCollection VideoOutputDeviceCollection { get; }
	}
}
