/*
 * Registers capture services with the Jab container as singletons, and builds the settings
 * document through a factory that passes the audio buses into a new stream factory.
 */
using Pro.DO.Audio;

namespace ProPresenter.DO.Capture.DependencyInjection;

using Jab;

[ServiceProviderModule]
[Singleton<IEncoderValidator, EncoderValidator>]
[Singleton<ICaptureSettingsDocument>(Factory = nameof(CreateCaptureSettingsDocument))]
public interface ICaptureServiceProviderModule
{
    static CaptureSettingsDocument CreateCaptureSettingsDocument(IAudioSetup audioSetup)
    {
        return new CaptureSettingsDocument(new StreamFactory(audioSetup.Buses, new DestinationFactory()));
    }
}
