using Pro.ssAPI.Devices;
using Pro.Common.Dispatcher;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.RenderClockSource;

/// <summary>
/// Implementation of <see cref="IClockSourceService"/> that will leverage the
/// ProClientInterface to set the current clock source
/// </summary>
public class ClockSourceService : IClockSourceService
{
    private readonly IProCoreInstance _proCore;
    private readonly IClockSourceProvider _provider;

    /// <inheritdoc />
    public ClockSourceCollection ClockSources { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="ClockSourceService"/> class.
    /// </summary>
    /// <param name="provider">Collects and returns the clock sources.</param>
    /// Will leverage this to set the current clock source
    /// <param name="proCore">Proclient</param>
    public ClockSourceService(IClockSourceProvider provider, IProCoreInstance proCore, IUiDispatcher uiDispatcher)
    {
        _proCore = proCore;
        _provider = provider;
        // The collection is built from the provider and relies on its SourceChanged event to stay
        // current.
        ClockSources = new ClockSourceCollection(_provider);
    }

    /// <inheritdoc />
    public void SetClockSource(ClockSource clockSource)
    {
        // The source is passed to the core in serialized form, not as the object itself.
        _proCore.SetClockSource(clockSource.Serialize());
    }

    /// <inheritdoc />
    public void RefreshClockSources()
    {
        // Delegates to the provider so the change event still reaches listeners on the UI thread.
        _provider.RefreshClockSources();
    }
}
