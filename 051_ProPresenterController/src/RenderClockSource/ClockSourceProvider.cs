using System.Collections.Generic;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.ssAPI.Devices;
using Pro.Common.Dispatcher;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.RenderClockSource;

/// <summary>
/// Concrete implementation of <see cref="IClockSourceProvider"/> that 
/// will listen to the clock source change event, and retrieve the list of 
/// sources from the Proclient. 
/// </summary>
public class ClockSourceProvider : IClockSourceProvider
{
    private readonly IProCoreInstance _proCore;
    private readonly IUiDispatcher _uiDispatcher;

    /// <summary>
    /// Initializes a new instance of the <see cref="ClockSourceProvider"/> class.
    /// </summary>
    /// <param name="proCore">ProClient</param>
    public ClockSourceProvider(IProCoreInstance proCore, IUiDispatcher uiDispatcher)
    {
        _proCore = proCore;
        _uiDispatcher = uiDispatcher;
        // The callback is registered for the lifetime of the core instance and is never removed
        // here.
        _proCore.AddClockSourceChangedCallback(RefreshClockSources);
    }
    /// <inheritdoc/>
    public event Action? SourceChanged;

    /// <summary>
    /// Retrieves an <see cref="IEnumerable{ProClockSource}"/>. 
    /// </summary>
    /// <returns>Enumerable collection of clock sources.</returns>
    public IEnumerable<ProClockSource> Get()
    {
        // A fresh list on every call, so callers get a snapshot that later source changes do not
        // alter.
        var result = new List<ProClockSource>();
        // The core pushes each source through the callback; when it reports none, the result is an
        // empty list rather than null.
        _proCore.EnumerateClockSources(result.Add);
        return result;
    }

    /// <inheritdoc />
    public void RefreshClockSources()
    {
        // Must dispatch to UI thread, because the observable source will have to .Dispatch() to the UI thread
        // and it will result in deadlock
        _uiDispatcher.Invoke(() => SourceChanged?.Invoke());
    }
}
