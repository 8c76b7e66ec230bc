/*
 * Keeps an observable list of ClockSource objects in step with an IClockSourceProvider, loading
 * once at construction and again on each SourceChanged event.
 */
using System.Collections.Generic;
using Pro.Common.Collections;
using System.Linq;
using ProtoClockSource = Pro.SerializationInterop.RVProtoData.ProClockSource;

namespace Pro.ssAPI.Devices;

public class ClockSourceCollection : ImmutableObservableCollection<ClockSource>
{
    private readonly IClockSourceProvider _provider;
    
    public ClockSourceCollection(IClockSourceProvider provider)
    {
        _provider = provider;
        _provider.SourceChanged += LoadClockSources;
        LoadClockSources();
    }

    private ClockSource Add()
    {
        ClockSource clockSource = new();
        Collection.Add(clockSource);
        return clockSource;
    }

    private void Remove(ClockSource clockSource)
    {
        Collection.Remove(clockSource);
    }

    private void LoadClockSources()
    {
        // Every current entry starts as removable; each proto matched by UUID is taken off this
        // list and refreshed in place, an unmatched proto gets a new entry, and whatever remains
        // is removed. Matched objects are reused, so references held by listeners stay valid
        // across reloads.
        List<ClockSource> removalList = new(Collection);
        foreach (ProtoClockSource protoClockSource in _provider.Get().ToArray())
        {
            ClockSource existing = removalList.FirstOrDefault(i => i.UUID == protoClockSource.Uuid);
            if (existing == null)
            {
                existing = Add();
            }
            else
            {
                removalList.Remove(existing);
            }

            existing.Deserialize(protoClockSource);
        }

        removalList.ForEach(Remove);
    }
}
