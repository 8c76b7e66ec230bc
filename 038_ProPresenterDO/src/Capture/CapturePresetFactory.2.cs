/*
 * Creates capture presets, each one given the stream factory that was passed to this factory's
 * constructor.
 */
namespace ProPresenter.DO.Capture
{

  public class CapturePresetFactory : ICapturePresetFactory
  {
    private readonly IStreamFactory _streamFactory;

    public CapturePresetFactory(IStreamFactory streamFactory)
    {
      _streamFactory = streamFactory;
    }

    public ICapturePreset Create()
    {
      return new CapturePreset(_streamFactory);
    }
  }
}
