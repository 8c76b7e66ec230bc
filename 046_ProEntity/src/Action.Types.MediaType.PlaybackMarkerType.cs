/*
 * Wraps a Loro map as a playback marker with four observable values (uuid, time, color and name)
 * and a nested collection of actions. Each value is bound to its own key. Color is stored through
 * converter functions, and the actions collection is built from the values factory so it can
 * create child entities. Map swaps, writes, connection, diffs and disposal are forwarded to all
 * five members in one fixed order. Releasing linked disposables also cascades into the actions
 * collection.
 */
namespace Pro.Entity;

using System;
using Entity.Collections;
using Entity.Extensions;
using Entity.Properties;
using Loro;
using LoroMap = Loro.LoroMap;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;

public partial interface IAction
{
    public partial class Types
    {
        public partial interface IMediaType
        {
            public partial class Types
            {
                internal sealed partial class PlaybackMarker : IDisposable
                {
                    /// <summary>
                    /// Starts with a fresh empty map and no parent.
                    /// </summary>
                    public PlaybackMarker(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }

                    /// <summary>
                    /// _map is assigned before any member is created, because every member reads
                    /// the map through the LoroMap getter.
                    /// </summary>
                    public PlaybackMarker(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        Uuid_ = new(
                            "uuid",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        Time_ = new(
                            "time",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        // Color is converted to and from its stored form under "color" by
                        // ColorExtension.Deserialize and Serialize.
                        Color_ = new(
                            "color",
                            LoroMap,
                            ColorExtension.Deserialize,
                            ColorExtension.Serialize,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        Name_ = new(
                            "name",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        // Unlike the value properties, this collection takes the map first, then
                        // the key "actions", and also receives the values factory.
                        Actions_ = new(LoroMap, "actions", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new();
                        // Each member reports to this object under its public name, so
                        // OnChildChanged can receive "Actions" as well as the four value names.
                        Uuid_.AttachChangeSink(sink: this, name: nameof(Uuid));
Time_.AttachChangeSink(sink: this, name: nameof(Time));
Color_.AttachChangeSink(sink: this, name: nameof(Color));
Name_.AttachChangeSink(sink: this, name: nameof(Name));
Actions_.AttachChangeSink(sink: this, name: nameof(Actions));

                    }

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Rebinds all five members to the new map. The previous map is disposed only
                    /// if it is a different instance.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Uuid_.UpdateMap(_map);
Time_.UpdateMap(_map);
Color_.UpdateMap(_map);
Name_.UpdateMap(_map);
Actions_.UpdateMap(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Follows the same rule as UpdateMap, through each member's
                    /// UpdateMapOnInternalMapUpdate.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Uuid_.UpdateMapOnInternalMapUpdate(_map);
Time_.UpdateMapOnInternalMapUpdate(_map);
Color_.UpdateMapOnInternalMapUpdate(_map);
Name_.UpdateMapOnInternalMapUpdate(_map);
Actions_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// All five members write into the new map before the old map is disposed.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Uuid_.WriteInto(_map);
Time_.WriteInto(_map);
Color_.WriteInto(_map);
Name_.WriteInto(_map);
Actions_.WriteInto(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Passes the parent to all five members; nothing is kept here.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                                                Uuid_.Connect(parent);
Time_.Connect(parent);
Color_.Connect(parent);
Name_.Connect(parent);
Actions_.Connect(parent);

                    }

                    /// <summary>
                    /// Disposal order: linked disposables, the four values, the actions collection,
                    /// the map, then completion of the field-change stream.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                         Uuid_.Dispose();
Time_.Dispose();
Color_.Dispose();
Name_.Dispose();
Actions_.Dispose();
LoroMap.Dispose();
FieldChanges.Complete(ref __fieldChanges);

                    }

                    /// <summary>
                    /// Every diff reaches all five members, including the actions collection; the
                    /// path is not examined here.
                    /// </summary>
                    public void OnDiff(scoped ReadOnlySpan<PathItem> path, Diff diff)
                    {

                        Uuid_.OnDiff(path, diff);
Time_.OnDiff(path, diff);
Color_.OnDiff(path, diff);
Name_.OnDiff(path, diff);
Actions_.OnDiff(path, diff);

                    }

                    /// <summary>
                    /// Registers the disposable in this object's own linked set. The entries of the
                    /// actions collection are kept separately.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                    /// <summary>
                    /// Unlike the leaf entities, this does not return early. After clearing or
                    /// disposing its own set, it always passes the same flag down to the actions
                    /// collection.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }
                        Actions_.ReleaseLinkedDisposables(reusable);
                    }

                    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                    /// <summary>
                    /// Notifies the parent sink, then publishes the member name if a subject
                    /// exists.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }

                    
/// <summary>
/// Emits names such as "Time" or "Actions" for each reported change.
/// </summary>
public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

/// <summary>
/// Emits Unit per change, without the name.
/// </summary>
public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

public Entity.Properties.IObservableProperty<System.Guid> Uuid => Uuid_;
public Entity.Properties.IObservableProperty<double> Time => Time_;
public Entity.Properties.IObservableProperty<Color> Color => Color_;
public Entity.Properties.IObservableProperty<string> Name => Name_;
/// <summary>
/// Exposed as IComplexCollection&lt;IAction&gt;, so a marker holds further actions nested inside
/// it.
/// </summary>
public Entity.Collections.IComplexCollection<IAction> Actions => Actions_;


                }
            }
        }
    }
}
