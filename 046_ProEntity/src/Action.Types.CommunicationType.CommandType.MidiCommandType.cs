/*
 * Wraps a Loro map as a MIDI command entity with four observable properties: state, channel, note
 * and intensity. Each property is bound to its own key in the shared map. Map swaps, writes,
 * parent connection, diffs and disposal are forwarded to the four properties in the same fixed
 * order. Each property reports its changes through OnChildChanged, which notifies the attached
 * parent sink and publishes the field name on WhenFieldChanges. The object disposes its current
 * map when the map is replaced by another instance or when the object itself is disposed.
 */
namespace Pro.Entity;

using Entity.Collections;
using Entity.Extensions;
using Entity.Properties;
using Loro;
using System;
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
        public partial interface ICommunicationType
        {
            public partial class Types
            {
                internal sealed partial class MidiCommand : IDisposable
                {
                    /// <summary>
                    /// Starts with a fresh empty map and no parent.
                    /// </summary>
                    public MidiCommand(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }

                    public MidiCommand(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // Each property reads the map through the LoroMap getter, so _map must
                        // already be assigned before these constructors run.
                        State_ = new(
                            "state",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        Channel_ = new(
                            "channel",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        Note_ = new(
                            "note",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        Intensity_ = new(
                            "intensity",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        _linkedDisposables = new();
                        // Each property gets this object as its sink, labelled with the public
                        // property's name, so OnChildChanged receives "State", "Channel", "Note"
                        // or "Intensity".
                        State_.AttachChangeSink(sink: this, name: nameof(State));
Channel_.AttachChangeSink(sink: this, name: nameof(Channel));
Note_.AttachChangeSink(sink: this, name: nameof(Note));
Intensity_.AttachChangeSink(sink: this, name: nameof(Intensity));

                    }

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Points every property at the new map. The old map is disposed only when a
                    /// different instance is passed, so passing the current map again keeps it
                    /// alive.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        State_.UpdateMap(_map);
Channel_.UpdateMap(_map);
Note_.UpdateMap(_map);
Intensity_.UpdateMap(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Follows the same swap-then-dispose rule as UpdateMap, but calls the
                    /// properties' UpdateMapOnInternalMapUpdate instead.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        State_.UpdateMapOnInternalMapUpdate(_map);
Channel_.UpdateMapOnInternalMapUpdate(_map);
Note_.UpdateMapOnInternalMapUpdate(_map);
Intensity_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Makes value the backing map and has each property write itself into it. The
                    /// previous map is disposed only after all four writes, and only if it is a
                    /// different instance.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        State_.WriteInto(_map);
Channel_.WriteInto(_map);
Note_.WriteInto(_map);
Intensity_.WriteInto(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Only forwards the parent to the properties; this object keeps no reference
                    /// to it.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                                                State_.Connect(parent);
Channel_.Connect(parent);
Note_.Connect(parent);
Intensity_.Connect(parent);

                    }

                    /// <summary>
                    /// Disposal order is: linked disposables, then the four properties, then the
                    /// map, and last the field-change stream is completed.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                         State_.Dispose();
Channel_.Dispose();
Note_.Dispose();
Intensity_.Dispose();
LoroMap.Dispose();
FieldChanges.Complete(ref __fieldChanges);

                    }

                    /// <summary>
                    /// The path is not checked here; every diff is passed to all four properties.
                    /// </summary>
                    public void OnDiff(scoped ReadOnlySpan<PathItem> path, Diff diff)
                    {

                        State_.OnDiff(path, diff);
Channel_.OnDiff(path, diff);
Note_.OnDiff(path, diff);
Intensity_.OnDiff(path, diff);

                    }

                    /// <summary>
                    /// Adds the disposable to the linked set and returns the handle produced by
                    /// LinkedDisposableEntry.Register. The set is disposed together with this
                    /// object.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                    /// <summary>
                    /// With reusable set to true, the set is cleared and kept. Otherwise the set
                    /// itself is disposed.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                            return;
                        }
                        _linkedDisposables.Dispose();
                    }

                    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                    /// <summary>
                    /// The parent sink is notified first, then the field name is pushed to the
                    /// subject if one exists.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        // Volatile.Read takes a fresh read of the subject field. While the field
                        // is null, the name is not published.
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }

                    
/// <summary>
/// Emits the name of each changed property, for example "Note" when Note_ reports a change.
/// </summary>
public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

/// <summary>
/// The same stream with the name dropped, for callers that only need to know that something
/// changed.
/// </summary>
public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

public Entity.Properties.IObservableProperty<IAction.Types.ICommunicationType.Types.IMidiCommand.Types.State> State => State_;
public Entity.Properties.IObservableProperty<uint> Channel => Channel_;
public Entity.Properties.IObservableProperty<uint> Note => Note_;
public Entity.Properties.IObservableProperty<uint> Intensity => Intensity_;


                }
            }
        }
    }
}
