/*
 * Wraps a Loro map for a prop-clear action that has no fields of its own. Only map ownership,
 * linked disposables and change-notification plumbing remain. UpdateMap,
 * UpdateMapOnInternalMapUpdate and WriteInto all just swap the backing map and dispose the old
 * one. Connect and OnDiff do nothing.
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
        public partial interface IPropType
        {
            public partial class Types
            {
                internal sealed partial class PropClear : IDisposable
                {
                    /// <summary>
                    /// Starts with a fresh empty map and no parent.
                    /// </summary>
                    public PropClear(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }

                    /// <summary>
                    /// The parent argument is accepted but not used, since there are no properties
                    /// to pass it to.
                    /// </summary>
                    public PropClear(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        _linkedDisposables = new();

                    }

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Only swaps the reference. The old map is disposed unless the same instance
                    /// is passed back.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Follows the same swap-then-dispose rule as UpdateMap; there are no
                    /// properties to notify.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Nothing is copied into the new map, because there are no fields to write.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Has no members, so there is nothing to connect.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                    }

                    /// <summary>
                    /// Disposes the linked set, then the map, then completes the field-change
                    /// stream.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);

                    }

                    /// <summary>
                    /// Diffs are ignored; no state of this object depends on the map's contents.
                    /// </summary>
                    public void OnDiff(scoped ReadOnlySpan<PathItem> path, Diff diff)
                    {

                    }

                    /// <summary>
                    /// Registers the disposable in the linked set, which is disposed with this
                    /// object.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                    /// <summary>
                    /// With reusable set to true, the set is cleared and kept; otherwise it is
                    /// disposed.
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
                    /// No property of this class attaches to it. A call still notifies the parent
                    /// sink and publishes the given name.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }

                    
/// <summary>
/// Only names passed to OnChildChanged appear here.
/// </summary>
public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

/// <summary>
/// Emits Unit for each name passed to OnChildChanged.
/// </summary>
public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);



                }
            }
        }
    }
}
