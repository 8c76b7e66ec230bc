/*
 * Declares the members that the built ICommunicationDeviceLocal class exposes, and the private
 * state of its hardware-type variants. The device itself is seen through observable properties: a
 * Guid id, connection flags, bundle strings, a collection of options and a complex HardwareType
 * property. That property holds one IHardwareType. Artnet, Midi, Serial, TcpNetwork and UdpNetwork
 * each implement it by wrapping a single hardware entity from ICommunicationDevice in a complex
 * property, beside a LoroMap, a scheduler and a values factory. HardwareTypeFactory keeps only a
 * scheduler and a values factory.
 */
namespace Pro.Entity;

/// <summary>The members of <see cref="ICommunicationDeviceLocal"/> its built class exposes.</summary>
partial interface ICommunicationDeviceLocal
{
    /// <summary>
    /// All members are get-only, so callers cannot replace the property objects themselves; any
    /// change has to go through what those objects offer.
    /// </summary>
    global::Pro.Entity.Properties.IObservableProperty<global::System.Guid> Id { get; }
    global::Pro.Entity.Properties.IObservableProperty<bool> Connected { get; }
    global::Pro.Entity.Properties.IObservableProperty<bool> AutoReconnect { get; }
    global::Pro.Entity.Properties.IObservableProperty<string> BundleName { get; }
    global::Pro.Entity.Properties.IObservableProperty<string> BundleIdentifier { get; }
    /// <summary>
    /// Options is a collection of ICommunicationDeviceOption entities, whose option types include
    /// the OesProMode variant.
    /// </summary>
    global::Pro.Entity.Collections.IComplexCollection<global::Pro.Entity.ICommunicationDeviceOption> Options { get; }
    /// <summary>
    /// HardwareType is a complex property over the IHardwareType interface, so it can hold any of
    /// the five variant classes below, each carrying a different hardware entity.
    /// </summary>
    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.ICommunicationDeviceLocal.Types.IHardwareType> HardwareType { get; }
}

partial interface ICommunicationDeviceLocal
{
    partial class Types
    {
        /// <summary>The state of <see cref="ICommunicationDeviceLocal.Types.HardwareTypeFactory"/>.</summary>
        partial class HardwareTypeFactory
        {
            /// <summary>
            /// The factory keeps no LoroMap and no property fields. Its scheduler and values
            /// factory are of the same types that every variant stores.
            /// </summary>
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }
    }
}

partial interface ICommunicationDeviceLocal
{
    partial class Types
    {
        partial interface IHardwareType
        {
            /// <summary>The state of <see cref="ICommunicationDeviceLocal.Types.IHardwareType.Artnet"/>.</summary>
            partial class Artnet : global::Pro.Entity.ICommunicationDeviceLocal.Types.IHardwareType, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// The variants implement IHardwareType and IInternalEntity but not IChangeSink,
                /// and none of them declares change-sink, field-change or linked-disposable fields.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.IArtnetHardware> _Artnet_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface ICommunicationDeviceLocal
{
    partial class Types
    {
        partial interface IHardwareType
        {
            /// <summary>The state of <see cref="ICommunicationDeviceLocal.Types.IHardwareType.Midi"/>.</summary>
            partial class Midi : global::Pro.Entity.ICommunicationDeviceLocal.Types.IHardwareType, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                /// <summary>
                /// Field order differs between variants, but each holds exactly one wrapped
                /// hardware entity. For Midi, that is the IMidiHardware entity with its Sources and
                /// Destinations collections.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware> _Midi_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface ICommunicationDeviceLocal
{
    partial class Types
    {
        partial interface IHardwareType
        {
            /// <summary>The state of <see cref="ICommunicationDeviceLocal.Types.IHardwareType.Serial"/>.</summary>
            partial class Serial : global::Pro.Entity.ICommunicationDeviceLocal.Types.IHardwareType, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware> _Serial_;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface ICommunicationDeviceLocal
{
    partial class Types
    {
        partial interface IHardwareType
        {
            /// <summary>The state of <see cref="ICommunicationDeviceLocal.Types.IHardwareType.TcpNetwork"/>.</summary>
            partial class TcpNetwork : global::Pro.Entity.ICommunicationDeviceLocal.Types.IHardwareType, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                /// <summary>
                /// TcpNetwork and UdpNetwork wrap the TCP and UDP hardware entities, whose Mode
                /// enums are distinct types.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.ITcpHardware> _TcpNetwork_;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface ICommunicationDeviceLocal
{
    partial class Types
    {
        partial interface IHardwareType
        {
            /// <summary>The state of <see cref="ICommunicationDeviceLocal.Types.IHardwareType.UdpNetwork"/>.</summary>
            partial class UdpNetwork : global::Pro.Entity.ICommunicationDeviceLocal.Types.IHardwareType, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.IUdpHardware> _UdpNetwork_;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}
