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
            /// TCP link settings, each stored under its own key in the shared map and exposed as an
            /// observable property.
            /// </summary>
            internal sealed class TcpHardware : ICommunicationDevice.Types.ITcpHardware, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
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
                    Address_.UpdateMap(_map);
                    Port_.UpdateMap(_map);
                    Mode_.UpdateMap(_map);
                }
                /// <summary>
                /// Same repointing through each property's internal-update path; keep this list
                /// matching UpdateMap and the fields.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    InterfaceId_.UpdateMapOnInternalMapUpdate(_map);
                    Name_.UpdateMapOnInternalMapUpdate(_map);
                    Address_.UpdateMapOnInternalMapUpdate(_map);
                    Port_.UpdateMapOnInternalMapUpdate(_map);
                    Mode_.UpdateMapOnInternalMapUpdate(_map);
                }
	
                private readonly CompositeDisposable _linkedDisposables;
		        private StringObservableProperty InterfaceId_;
		        private StringObservableProperty Name_;
		        private StringObservableProperty Address_;
		        private UintObservableProperty Port_;
		        private EnumObservableProperty<ICommunicationDevice.Types.ITcpHardware.Types.Mode> Mode_;

                public TcpHardware() : this(new LoroMap()) { }
                public TcpHardware(LoroMap values)
                {
                    _map = values;
			        // Keys carry a numeric suffix; changing a key string makes existing documents
			        // lose that setting.
			        InterfaceId_ = new StringObservableProperty("interface_id__1", LoroMap);
			        Name_ = new StringObservableProperty("name__2", LoroMap);
			        Address_ = new StringObservableProperty("address__3", LoroMap);
			        // Port is held as an unsigned 32-bit value, so nothing here limits it to the
			        // 0-65535 range of a TCP port.
			        Port_ = new UintObservableProperty("port__4", LoroMap);
			        Mode_ = new EnumObservableProperty<ICommunicationDevice.Types.ITcpHardware.Types.Mode>("mode__5", LoroMap);

                    _linkedDisposables = new CompositeDisposable();
                    // A property added to the class must also be merged here or its edits go
                    // unreported.
                    WhenChangeHappens = Observable.Merge(
                        InterfaceId_.WhenChangeHappens,
                        Name_.WhenChangeHappens,
                        Address_.WhenChangeHappens,
                        Port_.WhenChangeHappens,
                        Mode_.WhenChangeHappens);
                }

                public void Dispose()
                {
			        // Properties are disposed before the map they refer to, then the map, then
			        // linked disposables.
			        InterfaceId_.Dispose();
			        Name_.Dispose();
			        Address_.Dispose();
			        Port_.Dispose();
			        Mode_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }

                /// <summary>
                /// Each edit is offered to every property; each is expected to act only on diffs
                /// for its own key.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    InterfaceId_.OnDiff(path, diff);
                    Name_.OnDiff(path, diff);
                    Address_.OnDiff(path, diff);
                    Port_.OnDiff(path, diff);
                    Mode_.OnDiff(path, diff);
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
		        public IObservableProperty<string> Address => Address_;
		        public IObservableProperty<uint> Port => Port_;
		        public IObservableProperty<ICommunicationDevice.Types.ITcpHardware.Types.Mode> Mode => Mode_;
            }
#endif
            public partial interface ITcpHardware : IEntity, IDisposable
            {
		        IObservableProperty<string> InterfaceId { get; }
		        IObservableProperty<string> Name { get; }
		        IObservableProperty<string> Address { get; }
		        IObservableProperty<uint> Port { get; }
		        IObservableProperty<ICommunicationDevice.Types.ITcpHardware.Types.Mode> Mode { get; }
            
                public partial class Types
                {
                    public enum Mode
                    {
                        /// <summary>
                        /// ConnectTo is stored as 0 and AcceptOn as 1, so reordering changes what
                        /// saved records mean.
                        /// </summary>
                        ConnectTo,
                        AcceptOn,
                    }
                }
            }
        }
    }
