/*
 * Defines the local communication device entity and a tagged union of hardware connection types,
 * each variant stored in a LoroMap. HardwareTypeFactory reads the string under "__tag" to choose
 * which variant class wraps a given map. Each variant holds that same map and one
 * ComplexObservableProperty whose key is the same string as its tag, so the variant's settings sit
 * under that key next to the tag. Each variant passes map swaps, diffs, change streams, reads,
 * writes and disposal through to that inner property. The five variant classes have the same
 * structure and differ only in their tag and settings type.
 */
using System;
using System.Reactive;
using System.Runtime.CompilerServices;
using Pro.Entity.Collections;
using Pro.Entity.Debug;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ICommunicationDeviceLocal : IEntity, IDisposable
{
    IObservableProperty<Guid> Id { get; }

    IObservableProperty<bool> Connected { get; }

    IObservableProperty<bool> AutoReconnect { get; }

    IObservableProperty<string> BundleName { get; }

    IObservableProperty<string> BundleIdentifier { get; }

    /// <summary>
    /// A collection of option entities, rather than a single property, so a device can carry any
    /// number of options.
    /// </summary>
    IComplexCollection<ICommunicationDeviceOption> Options { get; }

    /// <summary>
    /// Typed as the IHardwareType union declared below, so its value is one variant object rather
    /// than plain settings.
    /// </summary>
    IComplexObservableProperty<Types.IHardwareType> HardwareType { get; }

    public partial class Types
    {
        /// <summary>
        /// Turns a map into a hardware-type variant by matching the string stored under
        /// SelectionKey against the five known tags.
        /// </summary>
        internal class HardwareTypeFactory : IUnionValueFactory<Types.IHardwareType>
        {
            /// <summary>
            /// Reads the tag again for each comparison and tests the tags in a fixed order. For
            /// example, a map tagged "midi__10" fails the first four checks and returns a Midi
            /// wrapping that same map reference.
            /// </summary>
            public Types.IHardwareType CreateInstance(LoroMap map)
            {
                if(map.Get("__tag").ToStringValue() == "serial__6")
                {
                    return new Types.IHardwareType.Serial(map);
                }
                if(map.Get("__tag").ToStringValue() == "tcp_network__7")
                {
                    return new Types.IHardwareType.TcpNetwork(map);
                }
                if(map.Get("__tag").ToStringValue() == "udp_network__8")
                {
                    return new Types.IHardwareType.UdpNetwork(map);
                }
                if(map.Get("__tag").ToStringValue() == "artnet__9")
                {
                    return new Types.IHardwareType.Artnet(map);
                }
                if(map.Get("__tag").ToStringValue() == "midi__10")
                {
                    return new Types.IHardwareType.Midi(map);
                }
                // A missing or unknown tag matches none of the checks and yields null, so callers
                // must allow for no hardware type.
                return default;
            }

            /// <summary>
            /// The same key that CreateInstance reads and that CreateDefault and every
            /// InitializeMap write, so all three must change together.
            /// </summary>
            public string SelectionKey => "__tag";

            /// <summary>
            /// Writes the serial tag into the caller's map, so a later CreateInstance on that map
            /// returns a Serial again.
            /// </summary>
            public Types.IHardwareType CreateDefault(LoroMap map)
            {
                map.Insert("__tag", "serial__6".ToLoroValueLike());
                return new Types.IHardwareType.Serial(map);
            }
        }

        /// <summary>
        /// 通信デバイスの接続方式
        /// </summary>
        public partial interface IHardwareType : IEntity, IDisposable
        {
            /// <summary>
            /// Serial variant. It also implements IObservableProperty over the serial settings, so
            /// the variant itself acts as the property holding those settings.
            /// </summary>
            internal class Serial : ICommunicationDeviceLocal.Types.IHardwareType.ISerial, ICommunicationDeviceLocal.Types.IHardwareType, IObservableProperty<ICommunicationDevice.Types.ISerialHardware>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                /// <summary>
                /// The map that holds both the tag and the nested settings, shared with the inner
                /// property.
                /// </summary>
                private LoroMap _map;
                private ComplexObservableProperty<ICommunicationDevice.Types.ISerialHardware> _Serial_;

                public LoroMap LoroMap => _map;

                /// <summary>
                /// Stores the new map first so LoroMap reports it, then rebinds the inner property
                /// so that its reads follow the replacement map.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Serial_.UpdateMap(_map);
                }

                /// <summary>
                /// Same as UpdateMap but calls the inner property's matching method, so the two
                /// entry points stay distinct all the way down.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Serial_.UpdateMapOnInternalMapUpdate(_map);
                }

                /// <summary>
                /// Used only by the parameterless constructor; writing the tag here lets the
                /// factory later map this entity back to Serial.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "serial__6".ToLoroValueLike());
                    return map;
                }

                public Serial() : this(InitializeMap())
                {
                }

                /// <summary>
                /// Takes an existing map as is and writes no tag, so a map passed in here is
                /// expected to carry the serial tag already.
                /// </summary>
                public Serial(LoroMap values)
                {
                    _map = values;
                    // Must follow the assignment above, because LoroMap reads _map and would
                    // otherwise pass null to the inner property.
                    _Serial_ = new ComplexObservableProperty<ICommunicationDevice.Types.ISerialHardware>("serial__6", LoroMap, new EntityFactory());
                }

                /// <summary>
                /// Disposes the inner property before the map it reads, and the map is the one
                /// passed in, so disposing the variant also disposes the caller's map.
                /// </summary>
                public void Dispose()
                {
                    _Serial_.Dispose();
                    LoroMap.Dispose();
                }

                /// <summary>
                /// Passes every diff through unfiltered; matching the path to the nested key is
                /// left to the inner property.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _Serial_.OnDiff(path, diff);
                }

                /// <summary>
                /// Attaches the disposable to the current settings object rather than to this
                /// wrapper, so its lifetime follows that object.
                /// </summary>
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Serial_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<Unit> WhenChangeHappens => _Serial_.WhenChangeHappens;

                public IObservable<ICommunicationDevice.Types.ISerialHardware> WhenValueChanges => _Serial_.WhenValueChanges;

                public ICommunicationDevice.Types.ISerialHardware Value => _Serial_.Value;

                /// <summary>
                /// Writes through the inner property, which stores the settings under the
                /// "serial__6" key in the shared map.
                /// </summary>
                public void Set(ICommunicationDevice.Types.ISerialHardware value)
                {
                    _Serial_.Set(value);
                }
            }

            /// <summary>
            /// TCP variant, built like Serial but with the "tcp_network__7" tag and TCP settings
            /// type.
            /// </summary>
            internal class TcpNetwork : ICommunicationDeviceLocal.Types.IHardwareType.ITcpNetwork, ICommunicationDeviceLocal.Types.IHardwareType, IObservableProperty<ICommunicationDevice.Types.ITcpHardware>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private LoroMap _map;
                private ComplexObservableProperty<ICommunicationDevice.Types.ITcpHardware> _TcpNetwork_;

                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _TcpNetwork_.UpdateMap(_map);
                }

                /// <summary>
                /// Keeps this update path separate from UpdateMap, as in Serial.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _TcpNetwork_.UpdateMapOnInternalMapUpdate(_map);
                }

                /// <summary>
                /// Writes the TCP tag so a fresh map is recognised by the factory as TcpNetwork.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "tcp_network__7".ToLoroValueLike());
                    return map;
                }

                public TcpNetwork() : this(InitializeMap())
                {
                }

                public TcpNetwork(LoroMap values)
                {
                    _map = values;
                    // Assigned after _map for the same reason as in Serial; the property key
                    // matches the tag.
                    _TcpNetwork_ = new ComplexObservableProperty<ICommunicationDevice.Types.ITcpHardware>("tcp_network__7", LoroMap, new EntityFactory());
                }

                /// <summary>
                /// Inner property is disposed first, then the shared map.
                /// </summary>
                public void Dispose()
                {
                    _TcpNetwork_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _TcpNetwork_.OnDiff(path, diff);
                }

                /// <summary>
                /// Linked disposables go to the current TCP settings object, not to this wrapper.
                /// </summary>
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _TcpNetwork_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<Unit> WhenChangeHappens => _TcpNetwork_.WhenChangeHappens;

                public IObservable<ICommunicationDevice.Types.ITcpHardware> WhenValueChanges => _TcpNetwork_.WhenValueChanges;

                public ICommunicationDevice.Types.ITcpHardware Value => _TcpNetwork_.Value;

                public void Set(ICommunicationDevice.Types.ITcpHardware value)
                {
                    _TcpNetwork_.Set(value);
                }
            }

            /// <summary>
            /// UDP variant, identical in shape to Serial with the "udp_network__8" tag and UDP
            /// settings type.
            /// </summary>
            internal class UdpNetwork : ICommunicationDeviceLocal.Types.IHardwareType.IUdpNetwork, ICommunicationDeviceLocal.Types.IHardwareType, IObservableProperty<ICommunicationDevice.Types.IUdpHardware>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private LoroMap _map;
                private ComplexObservableProperty<ICommunicationDevice.Types.IUdpHardware> _UdpNetwork_;

                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _UdpNetwork_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _UdpNetwork_.UpdateMapOnInternalMapUpdate(_map);
                }

                /// <summary>
                /// Writes the UDP tag so a fresh map is recognised by the factory as UdpNetwork.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "udp_network__8".ToLoroValueLike());
                    return map;
                }

                public UdpNetwork() : this(InitializeMap())
                {
                }

                public UdpNetwork(LoroMap values)
                {
                    _map = values;
                    // Must follow the _map assignment; the key equals the tag so settings nest
                    // beside it.
                    _UdpNetwork_ = new ComplexObservableProperty<ICommunicationDevice.Types.IUdpHardware>("udp_network__8", LoroMap, new EntityFactory());
                }

                /// <summary>
                /// Disposes the inner property, then the map it reads.
                /// </summary>
                public void Dispose()
                {
                    _UdpNetwork_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _UdpNetwork_.OnDiff(path, diff);
                }

                /// <summary>
                /// Linked disposables go to the current UDP settings object.
                /// </summary>
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _UdpNetwork_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<Unit> WhenChangeHappens => _UdpNetwork_.WhenChangeHappens;

                public IObservable<ICommunicationDevice.Types.IUdpHardware> WhenValueChanges => _UdpNetwork_.WhenValueChanges;

                public ICommunicationDevice.Types.IUdpHardware Value => _UdpNetwork_.Value;

                public void Set(ICommunicationDevice.Types.IUdpHardware value)
                {
                    _UdpNetwork_.Set(value);
                }
            }

            /// <summary>
            /// Art-Net variant, identical in shape to Serial with the "artnet__9" tag and its own
            /// settings type.
            /// </summary>
            internal class Artnet : ICommunicationDeviceLocal.Types.IHardwareType.IArtnet, ICommunicationDeviceLocal.Types.IHardwareType, IObservableProperty<ICommunicationDevice.Types.IArtnetHardware>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private LoroMap _map;
                private ComplexObservableProperty<ICommunicationDevice.Types.IArtnetHardware> _Artnet_;

                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Artnet_.UpdateMap(_map);
                }

                /// <summary>
                /// Kept distinct from UpdateMap so the inner property receives the matching call.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Artnet_.UpdateMapOnInternalMapUpdate(_map);
                }

                /// <summary>
                /// Writes the Art-Net tag so a fresh map is recognised by the factory as Artnet.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "artnet__9".ToLoroValueLike());
                    return map;
                }

                public Artnet() : this(InitializeMap())
                {
                }

                public Artnet(LoroMap values)
                {
                    _map = values;
                    // Must follow the _map assignment; the key equals the tag.
                    _Artnet_ = new ComplexObservableProperty<ICommunicationDevice.Types.IArtnetHardware>("artnet__9", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _Artnet_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _Artnet_.OnDiff(path, diff);
                }

                /// <summary>
                /// Linked disposables go to the current Art-Net settings object.
                /// </summary>
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Artnet_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<Unit> WhenChangeHappens => _Artnet_.WhenChangeHappens;

                public IObservable<ICommunicationDevice.Types.IArtnetHardware> WhenValueChanges => _Artnet_.WhenValueChanges;

                public ICommunicationDevice.Types.IArtnetHardware Value => _Artnet_.Value;

                public void Set(ICommunicationDevice.Types.IArtnetHardware value)
                {
                    _Artnet_.Set(value);
                }
            }

            /// <summary>
            /// MIDI variant, identical in shape to Serial with the "midi__10" tag and MIDI settings
            /// type.
            /// </summary>
            internal class Midi : ICommunicationDeviceLocal.Types.IHardwareType.IMidi, ICommunicationDeviceLocal.Types.IHardwareType, IObservableProperty<ICommunicationDevice.Types.IMidiHardware>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private LoroMap _map;
                private ComplexObservableProperty<ICommunicationDevice.Types.IMidiHardware> _Midi_;

                public LoroMap LoroMap => _map;

                /// <summary>
                /// Stores the new map, then rebinds the inner property to it.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Midi_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Midi_.UpdateMapOnInternalMapUpdate(_map);
                }

                /// <summary>
                /// Writes the MIDI tag so a fresh map is recognised by the factory as Midi.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "midi__10".ToLoroValueLike());
                    return map;
                }

                public Midi() : this(InitializeMap())
                {
                }

                public Midi(LoroMap values)
                {
                    _map = values;
                    // Must follow the _map assignment; the key equals the tag.
                    _Midi_ = new ComplexObservableProperty<ICommunicationDevice.Types.IMidiHardware>("midi__10", LoroMap, new EntityFactory());
                }

                /// <summary>
                /// Disposes the inner property, then the shared map.
                /// </summary>
                public void Dispose()
                {
                    _Midi_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _Midi_.OnDiff(path, diff);
                }

                /// <summary>
                /// Linked disposables go to the current MIDI settings object.
                /// </summary>
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Midi_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<Unit> WhenChangeHappens => _Midi_.WhenChangeHappens;

                public IObservable<ICommunicationDevice.Types.IMidiHardware> WhenValueChanges => _Midi_.WhenValueChanges;

                public ICommunicationDevice.Types.IMidiHardware Value => _Midi_.Value;

                /// <summary>
                /// Writes the MIDI settings through the inner property under the "midi__10" key.
                /// </summary>
                public void Set(ICommunicationDevice.Types.IMidiHardware value)
                {
                    _Midi_.Set(value);
                }
            }
        }
    }
}
