/*
 * Builds capture presets that all share the injected stream factory.
 */
namespace ProPresenter.DO.Capture;

public class CapturePresetFactory(IStreamFactory streamFactory) : ICapturePresetFactory
{
    private readonly IStreamFactory _streamFactory = streamFactory;

    public ICapturePreset Create() => new CapturePreset(_streamFactory);
}
