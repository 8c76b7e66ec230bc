/*
 * Wraps a Loro map as a command entity with four observable properties: name, value, a replacement
 * range and a list of possible values. Each property is bound to its own key. The replacement
 * range is stored through converter functions rather than as a plain value. Map swaps, writes,
 * connection, diffs and disposal are forwarded to the four properties in one fixed order. Property
 * changes come back through OnChildChanged, which notifies the parent sink and publishes the field
 * name.
 */
namespace Pro.Entity;

using System;
using System.Collections.Immutable;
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
        public partial interface ICommunicationType
        {
            public partial class Types
            {
                internal sealed partial class Command : IDisposable
                {
                    /// <summary>
                    /// Starts with a fresh empty map and no parent.
                    /// </summary>
                    public Command(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }

                    /// <summary>
                    /// _map is assigned first because every property constructor below reads it
                    /// through the LoroMap getter.
                    /// </summary>
                    public Command(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        Name_ = new(
                            "name",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        Value_ = new(
                            "value",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        // The range is not a plain map value. IntRangeExtension.Deserialize and
                        // Serialize convert between IntRange and the stored form under
                        // "replacement_range".
                        ReplacementRange_ = new(
                            "replacement_range",
                            LoroMap,
                            IntRangeExtension.Deserialize,
                            IntRangeExtension.Serialize,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        // Holds an ImmutableArray<string>, so the list as a whole is replaced
                        // rather than edited in place through this property.
                        PossibleValues_ = new(
                            "possible_values",
                            LoroMap,
                            _scheduler,
                            _valuesFactory.ErrorReporter,
                            parent
                        );
                        _linkedDisposables = new();
                        // Names passed here become the strings seen by OnChildChanged and
                        // WhenFieldChanges, for example "ReplacementRange".
                        Name_.AttachChangeSink(sink: this, name: nameof(Name));
Value_.AttachChangeSink(sink: this, name: nameof(Value));
ReplacementRange_.AttachChangeSink(sink: this, name: nameof(ReplacementRange));
PossibleValues_.AttachChangeSink(sink: this, name: nameof(PossibleValues));

                    }

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Swaps the backing map for all four properties. The old map is disposed
                    /// unless the same instance is passed back, which would otherwise dispose the
                    /// live map.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Name_.UpdateMap(_map);
Value_.UpdateMap(_map);
ReplacementRange_.UpdateMap(_map);
PossibleValues_.UpdateMap(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Follows the same swap-then-dispose rule as UpdateMap, but calls
                    /// UpdateMapOnInternalMapUpdate on each property.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Name_.UpdateMapOnInternalMapUpdate(_map);
Value_.UpdateMapOnInternalMapUpdate(_map);
ReplacementRange_.UpdateMapOnInternalMapUpdate(_map);
PossibleValues_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Has each property write its value into the new map before the old map is
                    /// disposed. Disposing the old map first would leave the properties nothing to
                    /// copy from.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Name_.WriteInto(_map);
Value_.WriteInto(_map);
ReplacementRange_.WriteInto(_map);
PossibleValues_.WriteInto(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Only passes the parent down to the properties; nothing is stored here.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                                                Name_.Connect(parent);
Value_.Connect(parent);
ReplacementRange_.Connect(parent);
PossibleValues_.Connect(parent);

                    }

                    /// <summary>
                    /// Releases linked disposables, then the properties, then the map, and finally
                    /// completes the field-change stream so subscribers see completion.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                         Name_.Dispose();
Value_.Dispose();
ReplacementRange_.Dispose();
PossibleValues_.Dispose();
LoroMap.Dispose();
FieldChanges.Complete(ref __fieldChanges);

                    }

                    /// <summary>
                    /// Every diff goes to all four properties; no path filtering happens at this
                    /// level.
                    /// </summary>
                    public void OnDiff(scoped ReadOnlySpan<PathItem> path, Diff diff)
                    {

                        Name_.OnDiff(path, diff);
Value_.OnDiff(path, diff);
ReplacementRange_.OnDiff(path, diff);
PossibleValues_.OnDiff(path, diff);

                    }

                    /// <summary>
                    /// The returned handle comes from LinkedDisposableEntry.Register over this
                    /// object's linked set.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                    /// <summary>
                    /// With reusable set to true, the set is only cleared and stays in place for
                    /// later registrations. Otherwise it is disposed.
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
                    /// Notifies the parent sink before publishing the field name. Subscribers to
                    /// WhenFieldChanges therefore see the change after the parent has been told.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        // Reads the subject field with Volatile.Read. If it is null, the name is
                        // simply not published.
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }

                    
/// <summary>
/// Emits one property name per change, for example "PossibleValues".
/// </summary>
public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

/// <summary>
/// Drops the name and emits Unit for each change.
/// </summary>
public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

public Entity.Properties.IObservableProperty<string> Name => Name_;
public Entity.Properties.IObservableProperty<string> Value => Value_;
public Entity.Properties.IObservableProperty<IntRange> ReplacementRange => ReplacementRange_;
public Entity.Properties.IObservableProperty<ImmutableArray<string>> PossibleValues => PossibleValues_;


                }
            }
        }
    }
}
