/*
 * Lists the ProCore instance's clock sources as a ClockSourceCollection and passes the chosen
 * source back to ProCore. A private provider hooks ProCore's clock-source-changed callback, so
 * ProCore's notices and manual RefreshClockSources calls both raise SourceChanged. Get builds a
 * fresh list on each call.
 */
using System;
using System.Collections.Generic;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.ssAPI.Devices;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller;

public class ClockSourceService : IClockSourceService
{
    private readonly ClockSourceProvider _provider;
    private readonly IProCoreInstance _proCore;

    public ClockSourceService(IProCoreInstance proCore)
    {
        _proCore = proCore;
        // The provider must exist before the collection is built on it.
        _provider = new ClockSourceProvider(_proCore);
        ClockSources = new ClockSourceCollection(_provider);
    }

    public ClockSourceCollection ClockSources { get; }

    public void SetClockSource(ClockSource clockSource)
    {
        // ProCore takes the serialized form.
        _proCore.SetClockSource(clockSource.Serialize());
    }

    public void RefreshClockSources()
    {
        _provider.RefreshClockSources();
    }

    private sealed class ClockSourceProvider : IClockSourceProvider
    {
        private readonly IProCoreInstance _proCore;

        public ClockSourceProvider(IProCoreInstance proCore)
        {
            _proCore = proCore;
            // Registered at construction, before any subscriber may exist.
            _proCore.AddClockSourceChangedCallback(RefreshClockSources);
        }

        public event Action? SourceChanged;

        public IEnumerable<ProClockSource> Get()
        {
            var clockSources = new List<ProClockSource>();
            // ProCore calls Add once per enumerated source.
            _proCore.EnumerateClockSources(clockSources.Add);
            return clockSources;
        }

        public void RefreshClockSources()
        {
            SourceChanged?.Invoke();
        }
    }
}
