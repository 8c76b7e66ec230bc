/*
 * Declares the base device contract, a UUID and a name, with property-change notification.
 */
using System.ComponentModel;

namespace Pro.ssAPI.Devices
{
    public interface IDevice : INotifyPropertyChanged
    {
		string UUID { get; }
        string Name { get; }
    }
}
