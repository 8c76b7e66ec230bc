/*
 * Holds the private state of the communication hardware entities: Artnet, MIDI, serial, TCP and
 * UDP hardware, plus the Port entity that MIDI hardware lists. Each class keeps the same six
 * plumbing fields (change-sink link, nullable field-change subject, linked disposables, LoroMap,
 * entity scheduler and values factory) and adds one observable property per setting. MIDI hardware
 * keeps its ports in two map collections, which the IMidiHardware interface exposes as read-only
 * collections. TCP and UDP hardware share the same field shape, but each uses the Mode enum nested
 * in its own interface, so the two modes are distinct types.
 */
namespace Pro.Entity;

partial interface ICommunicationDevice
{
    partial class Types
    {
        /// <summary>The state of <see cref="ICommunicationDevice.Types.ArtnetHardware"/>.</summary>
        partial class ArtnetHardware : global::Pro.Entity.ICommunicationDevice.Types.IArtnetHardware, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Only the six plumbing fields are declared for ArtnetHardware, with no per-setting
            /// properties.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }
    }
}

partial interface ICommunicationDevice
{
    partial class Types
    {
        /// <summary>The members of <see cref="ICommunicationDevice.Types.IMidiHardware"/> its built class exposes.</summary>
        partial interface IMidiHardware
        {
            /// <summary>
            /// Exposed as the read-only IComplexCollection interface. MidiHardware, which
            /// implements IMidiHardware, keeps MapCollection fields of the same names with a
            /// trailing underscore.
            /// </summary>
            global::Pro.Entity.Collections.IComplexCollection<global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware.Types.IPort> Sources { get; }
            /// <summary>
            /// Sources and Destinations share the element type IPort, so a port entity has the same
            /// four properties whichever list holds it.
            /// </summary>
            global::Pro.Entity.Collections.IComplexCollection<global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware.Types.IPort> Destinations { get; }
        }
    }
}

partial interface ICommunicationDevice
{
    partial class Types
    {
        partial interface IMidiHardware
        {
            partial class Types
            {
                /// <summary>The state of <see cref="ICommunicationDevice.Types.IMidiHardware.Types.Port"/>.</summary>
                partial class Port : global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware.Types.IPort, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// Port entities carry the same six plumbing fields as the hardware classes
                    /// that hold them, so each port is an entity in its own right, with its own
                    /// change sink.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Three of the four port properties are Uint properties; only Name_ is a
                    /// string.
                    /// </summary>
                    private global::Pro.Entity.Properties.UintObservableProperty DriverVersion_;
                    private global::Pro.Entity.Properties.UintObservableProperty ManufacturerId_;
                    private global::Pro.Entity.Properties.StringObservableProperty Name_;
                    private global::Pro.Entity.Properties.UintObservableProperty ProductId_;
                }
            }
        }
    }
}

partial interface ICommunicationDevice
{
    partial class Types
    {
        /// <summary>The state of <see cref="ICommunicationDevice.Types.MidiHardware"/>.</summary>
        partial class MidiHardware : global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// MidiHardware holds no scalar settings, only its two port collections alongside the
            /// plumbing.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Destinations_ and Sources_ are two separate map collections of the same Port entity
            /// type.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware.Types.IPort> Destinations_;
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware.Types.IPort> Sources_;
        }
    }
}

partial interface ICommunicationDevice
{
    partial class Types
    {
        /// <summary>The state of <see cref="ICommunicationDevice.Types.SerialHardware"/>.</summary>
        partial class SerialHardware : global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Each serial line setting (data bits, Hfci, Hfco, parity, speed and stop bits) is an
            /// enum property over an enum nested in ISerialHardware, so only InterfaceId_ and Name_
            /// are strings.
            /// </summary>
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware.Types.DataBits> DataBits_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware.Types.Hfci> Hfci_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware.Types.Hfco> Hfco_;
            /// <summary>
            /// InterfaceId_ and Name_ are both plain string properties, and they appear on serial,
            /// TCP and UDP hardware alike.
            /// </summary>
            private global::Pro.Entity.Properties.StringObservableProperty InterfaceId_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware.Types.Parity> Parity_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware.Types.Speed> Speed_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware.Types.StopBits> StopBits_;
        }
    }
}

partial interface ICommunicationDevice
{
    partial class Types
    {
        /// <summary>The state of <see cref="ICommunicationDevice.Types.TcpHardware"/>.</summary>
        partial class TcpHardware : global::Pro.Entity.ICommunicationDevice.Types.ITcpHardware, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// TcpHardware and UdpHardware declare the same set of fields in the same order.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Address_ is a string property and Port_ is a separate Uint property, so the endpoint
            /// is stored as two fields rather than one combined string.
            /// </summary>
            private global::Pro.Entity.Properties.StringObservableProperty Address_;
            private global::Pro.Entity.Properties.StringObservableProperty InterfaceId_;
            /// <summary>
            /// Mode_ is typed by the Mode enum nested in ITcpHardware.
            /// </summary>
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.ITcpHardware.Types.Mode> Mode_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            private global::Pro.Entity.Properties.UintObservableProperty Port_;
        }
    }
}

partial interface ICommunicationDevice
{
    partial class Types
    {
        /// <summary>The state of <see cref="ICommunicationDevice.Types.UdpHardware"/>.</summary>
        partial class UdpHardware : global::Pro.Entity.ICommunicationDevice.Types.IUdpHardware, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// UDP hardware repeats the TCP layout field for field: Address_, InterfaceId_, Mode_,
            /// Name_ and Port_.
            /// </summary>
            private global::Pro.Entity.Properties.StringObservableProperty Address_;
            private global::Pro.Entity.Properties.StringObservableProperty InterfaceId_;
            /// <summary>
            /// Mode_ uses the Mode enum nested in IUdpHardware, a different type from the TCP one,
            /// so a value cannot be assigned from one to the other without a cast.
            /// </summary>
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.IUdpHardware.Types.Mode> Mode_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            private global::Pro.Entity.Properties.UintObservableProperty Port_;
        }
    }
}
