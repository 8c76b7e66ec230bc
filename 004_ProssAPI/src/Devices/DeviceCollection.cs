using System.Collections.Specialized;
using System.Linq;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;

namespace Pro.ssAPI.Devices;

public abstract class DeviceCollection<T> : ImmutableObservableCollection<T>
    where T : IDevice
{
    private bool _suppressCollectionChanged;

    protected void SetDevices(IEnumerable<T> devices)
    {
        // Suppression makes Clear and AddRange raise no per-item events, and a single Reset
        // follows.
        _suppressCollectionChanged = true;
        
        try
        {
            Collection.Clear();
            Collection.AddRange(devices);
        }
        finally
        {
            // Resetting in finally ensures a failed AddRange does not leave notifications silenced
            // permanently.
            _suppressCollectionChanged = false;
        }
        
        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }
    
    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
        if (_suppressCollectionChanged)
        {
            return;
        }
        
        base.OnCollectionChanged(e);
    }
    
    /// <summary>
    /// Removes the specified device from this collection.
    /// </summary>
    /// <param name="device">The device to remove.</param>
    internal void Remove(T device)
    {
        Collection.Remove(device);
    }

    /// <summary>
    /// Removes all devices from the collection with the specified UUID.
    /// </summary>
    /// <param name="uuid">The UUID value of the device(s) to remove.</param>
    internal void Remove(string uuid)
    {
        Collection
            .Where(d => d.UUID == uuid)
            .ToArray()
            .ForEach(Remove);
    }

    /// <summary>
    /// Finds the first device in this collection with the specified UUID.
    /// </summary>
    /// <param name="uuid">The UUID value to match to find a device.</param>
    /// <returns>The device with the specified UUID, if found, otherwise <c>null</c>.</returns>
    public T FindDevice(string uuid)
    {
        // A null or empty UUID returns no device, so an empty UUID never matches an entry.
        return string.IsNullOrEmpty(uuid) ? default : Collection.FirstOrDefault(d => d.UUID == uuid);
    }
}
