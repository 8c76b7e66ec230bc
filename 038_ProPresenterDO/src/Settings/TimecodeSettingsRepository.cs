/*
 * Exposes the app's current timecode settings through an interface, read from the injected app on
 * every access.
 */
using ProPresenter.DO.Timecode;

namespace ProPresenter.DO.Settings;

public interface ITimecodeSettingsRepository
{
    ITimecodeSettings ActiveSettings { get; }
}
public class TimecodeSettingsRepository : ITimecodeSettingsRepository
{
    private readonly IApp _app;

    public TimecodeSettingsRepository(IApp app)
    {
        _app = app;
    }

    public ITimecodeSettings ActiveSettings => _app.Timecode;
}
