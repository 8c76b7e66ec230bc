namespace Pro.Entity;

public partial interface ICommunicationDevice
{
    public partial class Types
    {
        /// <summary>
        /// An Art-Net device carries no fields of its own (ArtnetHardware, ICommunicationDevice.cs).
        /// </summary>
        public interface IArtnetHardware : IEntity, IDisposable
        {
        }

        public partial interface IMidiHardware : IEntity
        {
            public partial class Types
            {
                /// <summary>
                /// One MIDI port of a device, as Port (ICommunicationDevice.cs) stores it.
                /// </summary>
                public interface IPort : IEntity, IDisposable
                {
                    IObservableProperty<string> Name { get; }
                    IObservableProperty<uint> ManufacturerId { get; }
                    IObservableProperty<uint> ProductId { get; }
                    IObservableProperty<uint> DriverVersion { get; }
                }
            }
        }
    }
}
