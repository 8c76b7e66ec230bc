using System;
using System.Reactive;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading;
using System.Reactive.Threading.Tasks;
using Pro.Entity;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

    public partial interface ICommunicationDevice
    {
        public partial class Types
        {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICommunicationDevice.cs
            /// <summary>
            /// Serial link settings, each stored under its own key in the shared map and exposed as
            /// an observable property.
            /// </summary>
            internal sealed class SerialHardware : ICommunicationDevice.Types.ISerialHardware, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private LoroMap _map;
                public LoroMap LoroMap => _map;
                /// <summary>
                /// Every property must be repointed to the new map too; a property left out would
                /// keep reading and writing the old one.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    InterfaceId_.UpdateMap(_map);
                    Name_.UpdateMap(_map);
                    Speed_.UpdateMap(_map);
                    DataBits_.UpdateMap(_map);
                    Parity_.UpdateMap(_map);
                    StopBits_.UpdateMap(_map);
                    Hfci_.UpdateMap(_map);
                    Hfco_.UpdateMap(_map);
                }
                /// <summary>
                /// Same repointing as UpdateMap, but through each property's internal-update path;
                /// keep both lists identical to the field list.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    InterfaceId_.UpdateMapOnInternalMapUpdate(_map);
                    Name_.UpdateMapOnInternalMapUpdate(_map);
                    Speed_.UpdateMapOnInternalMapUpdate(_map);
                    DataBits_.UpdateMapOnInternalMapUpdate(_map);
                    Parity_.UpdateMapOnInternalMapUpdate(_map);
                    StopBits_.UpdateMapOnInternalMapUpdate(_map);
                    Hfci_.UpdateMapOnInternalMapUpdate(_map);
                    Hfco_.UpdateMapOnInternalMapUpdate(_map);
                }
	
                private readonly CompositeDisposable _linkedDisposables;
		        private StringObservableProperty InterfaceId_;
		        private StringObservableProperty Name_;
		        private EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Speed> Speed_;
		        private EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.DataBits> DataBits_;
		        private EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Parity> Parity_;
		        private EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.StopBits> StopBits_;
		        private EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Hfci> Hfci_;
		        private EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Hfco> Hfco_;

                public SerialHardware() : this(new LoroMap()) { }
                public SerialHardware(LoroMap values)
                {
                    _map = values;
			        // Keys carry a numeric suffix; changing a key string makes existing documents
			        // lose that setting, so keys must stay stable and unique within this map.
			        InterfaceId_ = new StringObservableProperty("interface_id__1", LoroMap);
			        Name_ = new StringObservableProperty("name__2", LoroMap);
			        Speed_ = new EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Speed>("speed__3", LoroMap);
			        DataBits_ = new EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.DataBits>("data_bits__4", LoroMap);
			        Parity_ = new EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Parity>("parity__5", LoroMap);
			        StopBits_ = new EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.StopBits>("stop_bits__6", LoroMap);
			        Hfci_ = new EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Hfci>("hfci__7", LoroMap);
			        Hfco_ = new EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Hfco>("hfco__8", LoroMap);

                    _linkedDisposables = new CompositeDisposable();
                    // One change stream for the whole record; a property added to the class must
                    // also be added here or its edits go unreported.
                    WhenChangeHappens = Observable.Merge(
                        InterfaceId_.WhenChangeHappens,
                        Name_.WhenChangeHappens,
                        Speed_.WhenChangeHappens,
                        DataBits_.WhenChangeHappens,
                        Parity_.WhenChangeHappens,
                        StopBits_.WhenChangeHappens,
                        Hfci_.WhenChangeHappens,
                        Hfco_.WhenChangeHappens);
                }

                public void Dispose()
                {
			        // Properties are disposed before the map they refer to, then the map, then
			        // linked disposables.
			        InterfaceId_.Dispose();
			        Name_.Dispose();
			        Speed_.Dispose();
			        DataBits_.Dispose();
			        Parity_.Dispose();
			        StopBits_.Dispose();
			        Hfci_.Dispose();
			        Hfco_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }

                /// <summary>
                /// Each edit is offered to every property; a property is expected to act only on
                /// diffs that touch its own key.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    InterfaceId_.OnDiff(path, diff);
                    Name_.OnDiff(path, diff);
                    Speed_.OnDiff(path, diff);
                    DataBits_.OnDiff(path, diff);
                    Parity_.OnDiff(path, diff);
                    StopBits_.OnDiff(path, diff);
                    Hfci_.OnDiff(path, diff);
                    Hfco_.OnDiff(path, diff);
                }

                # region IEntityAbility - ILinkedDisposable
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _linkedDisposables.Add(disposable);
                }
                #endregion
        
                #region IEntityAbility - IWhenChangeHappensSource
                public IObservable<Unit> WhenChangeHappens { get; }
#endregion

                public IObservableProperty<string> InterfaceId => InterfaceId_;
		        public IObservableProperty<string> Name => Name_;
		        public IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Speed> Speed => Speed_;
		        public IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.DataBits> DataBits => DataBits_;
		        public IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Parity> Parity => Parity_;
		        public IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.StopBits> StopBits => StopBits_;
		        public IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Hfci> Hfci => Hfci_;
		        public IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Hfco> Hfco => Hfco_;
            }
#endif
            public partial interface ISerialHardware : IEntity, IDisposable
            {
		        IObservableProperty<string> InterfaceId { get; }
		        IObservableProperty<string> Name { get; }
		        IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Speed> Speed { get; }
		        IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.DataBits> DataBits { get; }
		        IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Parity> Parity { get; }
		        IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.StopBits> StopBits { get; }
		        IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Hfci> Hfci { get; }
		        IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Hfco> Hfco { get; }
            
                public partial class Types
                {
                    public enum DataBits
                    {
                        /// <summary>
                        /// Underscore names stand for the literal bit counts, so _5 has the stored
                        /// value 0, not 5.
                        /// </summary>
                        _5,
                        _6,
                        _7,
                        _8,
                    }
                    public enum Hfci
                    {
                        None,
                        Rts,
                        Dtr,
                    }
                    public enum Hfco
                    {
                        None,
                        Cts,
                        Dsr,
                        Car,
                    }
                    public enum Parity
                    {
                        None,
                        Odd,
                        Even,
                    }
                    public enum Speed
                    {
                        /// <summary>
                        /// Stored values are indexes, not baud rates: _1200 is 0 and _9600 is 5.
                        /// </summary>
                        _1200,
                        _1800,
                        _2400,
                        _4800,
                        _7200,
                        _9600,
                        /// <summary>
                        /// Value 6 is skipped, so _14400 is 7 and every later member shifts up one:
                        /// _19200 is 8, _230400 is 16. Renumbering would change what existing
                        /// documents mean.
                        /// </summary>
                        _14400 = 7,
                        _19200,
                        _28800,
                        _38400,
                        _57600,
                        _62500,
                        _76800,
                        _115200,
                        _230400,
                    }
                    public enum StopBits
                    {
                        /// <summary>
                        /// _1 is stored as 0 and _2 as 1.
                        /// </summary>
                        _1,
                        _2,
                    }
                }
            }
        }
    }
