/*
 * Registers the capture services with the Jab container as singletons: the settings document,
 * built by a factory method, and the encoder validator.
 */
namespace ProPresenter.DO.Capture.DependencyInjection;
using Jab;
using Pro.DO.Audio;

[ServiceProviderModule]
[Singleton<ICaptureSettingsDocument>(Factory = nameof(CreateCaptureSettingsDocument))]
[Singleton<IEncoderValidator, EncoderValidator>]
public interface ICaptureServiceProviderModule {

	/// <summary>
	/// Builds the settings document around a stream factory that is fed the audio setup's buses.
	/// </summary>
	static CaptureSettingsDocument CreateCaptureSettingsDocument(IAudioSetup audioSetup) =>
		new CaptureSettingsDocument(
			new StreamFactory(audioSetup.Buses)
		);
}
