namespace Pro.Entity;

// The case interfaces of this union, as the other *.UnionCases.cs files have them: each case class
// implements its own case interface beside the union interface its state file names, and exposes its
// value the way its class does.
partial interface ICommunicationDeviceLocal
{
    partial class Types
    {
        partial interface IHardwareType
        {
            public interface IMidi : IHardwareType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware>
            {
            }
            partial class Midi : IMidi
            {
            }
        }
    }
}
