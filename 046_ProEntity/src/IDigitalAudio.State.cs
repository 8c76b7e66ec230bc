/*
 * Declares the private state of the digital-audio entities. A setup holds buses and three optional
 * device slots. Each device holds formats and a routing, and a routing holds channels, channel-map
 * entries and an optional master channel. Every class repeats the same change-tracking fields: the
 * change-sink link, the nullable field-change subject, linked disposables, the Loro map, the
 * scheduler and the values factory. Typed property fields sit alongside these. Lists of children
 * are MapCollection fields, single children are complex properties, and children that may be
 * absent use optional complex properties.
 */
namespace Pro.Entity;

partial interface IDigitalAudio
{
    partial class Types
    {
        /// <summary>The state of <see cref="IDigitalAudio.Types.Bus"/>.</summary>
        partial class Bus : global::Pro.Entity.IDigitalAudio.Types.IBus, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// The link matches the IChangeSink interface this class implements. Every
            /// digital-audio class here carries one.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// Declared nullable, so it may be unset. Code that raises or observes field changes
            /// must check for null first.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            /// <summary>
            /// The Loro map that holds this bus's values. The typed properties below are bound to
            /// it.
            /// </summary>
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// The master level is a double, and its type carries no unit or bounds.
            /// </summary>
            private global::Pro.Entity.Properties.DoubleObservableProperty MasterLevel_;
            /// <summary>
            /// Muted, Solo and TestTone are independent booleans, so any combination can be stored,
            /// for example muted and solo both true at once.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty Muted_;
            /// <summary>
            /// The name is a plain, non-optional string.
            /// </summary>
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            private global::Pro.Entity.Properties.BoolObservableProperty Solo_;
            private global::Pro.Entity.Properties.BoolObservableProperty TestTone_;
        }
    }
}

partial interface IDigitalAudio
{
    partial class Types
    {
        /// <summary>The state of <see cref="IDigitalAudio.Types.Device"/>.</summary>
        partial class Device : global::Pro.Entity.IDigitalAudio.Types.IDevice, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            /// <summary>
            /// Each device has its own map, and each Format in Formats_ has a separate map of its
            /// own.
            /// </summary>
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Formats are a MapCollection of IFormat entities. Each item is a full Format with its
            /// own change-tracking fields.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IFormat> Formats_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            /// <summary>
            /// RenderId is a separate string from Name, so changing one leaves the other as it was.
            /// </summary>
            private global::Pro.Entity.Properties.StringObservableProperty RenderId_;
            /// <summary>
            /// Routing is a required complex child. The device's channels and channel map live
            /// inside it, not directly on the device.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting> Routing_;
        }
    }
}

partial interface IDigitalAudio
{
    partial class Types
    {
        partial interface IDevice
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IDigitalAudio.Types.IDevice.Types.Channel"/>.</summary>
                partial class Channel : global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IChannel, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// AudioDelay and Level are doubles, and their types carry no unit or range.
                    /// </summary>
                    private global::Pro.Entity.Properties.DoubleObservableProperty AudioDelay_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty Level_;
                    /// <summary>
                    /// These mute, solo and tone flags are stored per channel. They are separate
                    /// from the Muted, Solo and TestTone flags on Bus.
                    /// </summary>
                    private global::Pro.Entity.Properties.BoolObservableProperty MuteEnable_;
                    private global::Pro.Entity.Properties.BoolObservableProperty SoloEnable_;
                    private global::Pro.Entity.Properties.BoolObservableProperty ToneEnable_;
                }
            }
        }
    }
}

partial interface IDigitalAudio
{
    partial class Types
    {
        partial interface IDevice
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IDigitalAudio.Types.IDevice.Types.Format"/>.</summary>
                partial class Format : global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IFormat, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// BitDepth and SampleRate are uint, so negative values cannot be stored. Zero
                    /// is still representable, because the type does not exclude it.
                    /// </summary>
                    private global::Pro.Entity.Properties.UintObservableProperty BitDepth_;
                    private global::Pro.Entity.Properties.UintObservableProperty SampleRate_;
                    /// <summary>
                    /// Type is an enum nested under IFormat, separate from the edge-blend and
                    /// effect enums.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IFormat.Types.Type> Type_;
                }
            }
        }
    }
}

partial interface IDigitalAudio
{
    partial class Types
    {
        partial interface IDevice
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IDigitalAudio.Types.IDevice.Types.Map"/>.</summary>
                partial class Map : global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// ChannelIndex is a single uint while MappedIndices is a uint array. One entry
                    /// can therefore pair an index with any number of indices, including none, for
                    /// example index 2 with the array [0, 1].
                    /// </summary>
                    private global::Pro.Entity.Properties.UintObservableProperty ChannelIndex_;
                    private global::Pro.Entity.Properties.UintArrayObservableProperty MappedIndices_;
                }
            }
        }
    }
}

partial interface IDigitalAudio
{
    partial class Types
    {
        partial interface IDevice
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IDigitalAudio.Types.IDevice.Types.Routing"/>.</summary>
                partial class Routing : global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Channels hold full IChannel entities, while Map_ entries, declared two lines
                    /// below, carry only uint indices.
                    /// </summary>
                    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IChannel> Channels_;
                    /// <summary>
                    /// IsCustomMap is a plain boolean stored next to Map_. Map_ itself is a
                    /// required collection that exists whatever the flag says.
                    /// </summary>
                    private global::Pro.Entity.Properties.BoolObservableProperty IsCustomMap_;
                    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap> Map_;
                    /// <summary>
                    /// The master channel is optional and typed as an IChannel entity rather than
                    /// an index. It may be absent even when Channels_ has items.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IChannel> MasterChannel_;
                }
            }
        }
    }
}

partial interface IDigitalAudio
{
    partial class Types
    {
        /// <summary>The state of <see cref="IDigitalAudio.Types.Setup"/>.</summary>
        partial class Setup : global::Pro.Entity.IDigitalAudio.Types.ISetup, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Buses are held here as a MapCollection of IBus, so each bus has its own map and
            /// change tracking.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IDigitalAudio.Types.IBus> Buses_;
            /// <summary>
            /// The disable flag and the MainOutputDevice slot are separate fields, so a device can
            /// be stored while this flag is true.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty DisableMainOutputDevice_;
            /// <summary>
            /// In the same way, EnableSdiNdiDevice and the SdiNdiDevice slot are stored
            /// independently of each other.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty EnableSdiNdiDevice_;
            /// <summary>
            /// Each of the three device slots is an optional IDevice, so any of them may be absent.
            /// Readers must handle the empty case for every slot.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IDigitalAudio.Types.IDevice> MainOutputDevice_;
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IDigitalAudio.Types.IDevice> MonitorDevice_;
            /// <summary>
            /// MonitorOnMains is a plain boolean and does not depend on whether MonitorDevice is
            /// set.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty MonitorOnMains_;
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IDigitalAudio.Types.IDevice> SdiNdiDevice_;
        }
    }
}
