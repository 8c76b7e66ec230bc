/*
 * Binds four fields (a Guid, a string, a bool and a collection of ICue) to one LoroMap that the
 * collection owns. UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto each repoint every field
 * at a new map and dispose the old one. OnDiff passes incoming diffs to all four fields. Each
 * field reports its changes back through OnChildChanged, which notifies the attached parent sink
 * and publishes the field name to WhenFieldChanges subscribers. Dispose releases the linked
 * disposables, then the fields, then the map.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

/// <summary>
/// Prop document
/// </summary>
public partial interface IPropDocument : IDisposable
{

    public partial class Types
    {
        internal sealed partial class PropCollection
            : IDisposable
        {
            public LoroMap LoroMap => _map;

            /// <summary>
            /// All four fields are rebound to the new map before the previous map is disposed. The
            /// ReferenceEquals check matters: passing the current map again would otherwise dispose
            /// the map that is still in use.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                Uuid_.UpdateMap(_map);
                Name_.UpdateMap(_map);
                SinglePropEnabled_.UpdateMap(_map);
                Cues_.UpdateMap(_map);
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Follows the same swap-and-dispose steps as UpdateMap, but calls each field's
            /// UpdateMapOnInternalMapUpdate variant instead.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                Uuid_.UpdateMapOnInternalMapUpdate(_map);
                Name_.UpdateMapOnInternalMapUpdate(_map);
                SinglePropEnabled_.UpdateMapOnInternalMapUpdate(_map);
                Cues_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Each field writes itself into the given map, and that map then becomes the owned
            /// map. The old map is disposed unless it is the same instance.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                Uuid_.WriteInto(_map);
                Name_.WriteInto(_map);
                SinglePropEnabled_.WriteInto(_map);
                Cues_.WriteInto(_map);
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Starts from a new empty LoroMap with no parent, so this collection owns that map
            /// from the start.
            /// </summary>
            public PropCollection(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap())
            {
            }

            public PropCollection(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // Every field shares the same map, scheduler, error reporter and optional parent.
                // The string here is the field's key; the notification names come from
                // AttachChangeSink below.
                Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                SinglePropEnabled_ = new BoolObservableProperty("single_prop_enabled", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Cues_ = new MapCollection<ICue>(LoroMap, "cues", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

                _linkedDisposables = new CompositeDisposable();

                // Registers this collection as each field's sink under its property name, so
                // OnChildChanged receives values such as "Uuid" or "Cues".
                Uuid_.AttachChangeSink(this, "Uuid");

                Name_.AttachChangeSink(this, "Name");

                SinglePropEnabled_.AttachChangeSink(this, "SinglePropEnabled");

                Cues_.AttachChangeSink(this, "Cues");
            }

            public void Connect(IParent parent)
            {
                Uuid_.Connect(parent);
                Name_.Connect(parent);
                SinglePropEnabled_.Connect(parent);
                Cues_.Connect(parent);
            }

            public void Dispose()
            {
                // Linked disposables go first, then the fields, then the map they point at.
                _linkedDisposables.Dispose();
                Uuid_.Dispose();
                Name_.Dispose();
                SinglePropEnabled_.Dispose();
                Cues_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Each field receives every diff unfiltered, so any path matching is left to the
            /// fields.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Uuid_.OnDiff(path, diff);
                Name_.OnDiff(path, diff);
                SinglePropEnabled_.OnDiff(path, diff);
                Cues_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                // The entry is added to _linkedDisposables, which ReleaseLinkedDisposables clears
                // or disposes.
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                // In Rx, Clear disposes the current entries but leaves the container usable for
                // new registrations. Dispose also makes the container dispose anything added later
                // straight away.
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }
                // Cues holds its own linked disposables, so the same reusable flag is passed down
                // to it.
                Cues_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
                // The parent sink is notified before the field name is published. Volatile.Read
                // returns null when nobody has subscribed, and in that case the publish step is
                // skipped.
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Fires the field name whenever any property in this document changes.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Fires whenever any prop of this document changes, without the field name.
            /// </summary>
            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

            public IObservableProperty<Guid> Uuid => Uuid_;

            public IObservableProperty<string> Name => Name_;

            public IObservableProperty<bool> SinglePropEnabled => SinglePropEnabled_;

            public IComplexCollection<ICue> Cues => Cues_;
        }
    }
}
