/*
 * Holds a record that has no settings: it keeps only the map it is bound to, drops every diff
 * handed to it and exposes a change stream that never fires. Either map-update method simply
 * replaces the held map, and disposal releases that map and then everything registered through
 * RegisterLinkedDisposable.
 */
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
            internal sealed class MidiHardware : ICommunicationDevice.Types.IMidiHardware, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private LoroMap _map;
                public LoroMap LoroMap => _map;
                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                }
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                }
	
                private readonly CompositeDisposable _linkedDisposables;

                /// <summary>
                /// Without an argument the record builds and owns a new empty map.
                /// </summary>
                public MidiHardware() : this(new LoroMap()) { }
                public MidiHardware(LoroMap values)
                {
                    _map = values;

                    _linkedDisposables = new CompositeDisposable();
                    // No properties exist, so the merge has no sources and produces no change
                    // notifications.
                    WhenChangeHappens = Observable.Merge<Unit>();
                }

                public void Dispose()
                {
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                }

                # region IEntityAbility - ILinkedDisposable
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    // Added disposables are released together when Dispose runs; once the
                    // composite is disposed, it disposes any later addition at once.
                    _linkedDisposables.Add(disposable);
                }
                #endregion
        
                #region IEntityAbility - IWhenChangeHappensSource
                public IObservable<Unit> WhenChangeHappens { get; }
#endregion
            }
        }
    }
