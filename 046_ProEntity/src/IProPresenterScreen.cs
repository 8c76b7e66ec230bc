using System;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface IProPresenterScreen : IDisposable
{
    public partial class Types
    {
        internal sealed partial class CombinedArrangement : IDisposable
        {
            /// <summary>
            /// Null after UpdateMap, UpdateMapOnInternalMapUpdate or WriteInto has been passed
            /// null; the children then receive null as well.
            /// </summary>
            public Loro.LoroMap? LoroMap => _map;

            /// <summary>
            /// Swaps in a new backing map and hands it to the children in the order Screens, Rows,
            /// Columns. The old map is disposed only after every child has been given the new one.
            /// </summary>
            public void UpdateMap(Loro.LoroMap? value)
            {
                var oldValues = _map;
                _map = value;

                Screens_.UpdateMap(_map);
                Rows_.UpdateMap(_map);
                Columns_.UpdateMap(_map);

                // Passing the map already in use, for example re-applying the current map, must
                // not dispose it, because it stays live as _map. A null old map is skipped by the
                // ?. call.
                if (!ReferenceEquals(oldValues, value))
                {
                    oldValues?.Dispose();
                }
            }

            /// <summary>
            /// Uses the same swap-then-dispose sequence as UpdateMap but calls each child's
            /// UpdateMapOnInternalMapUpdate; any difference in behaviour comes from the children,
            /// not from this method.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(Loro.LoroMap? value)
            {
                var oldValues = _map;
                _map = value;

                Screens_.UpdateMapOnInternalMapUpdate(_map);
                Rows_.UpdateMapOnInternalMapUpdate(_map);
                Columns_.UpdateMapOnInternalMapUpdate(_map);

                if (!ReferenceEquals(oldValues, value))
                {
                    oldValues?.Dispose();
                }
            }

            /// <summary>
            /// Uses the same swap-then-dispose sequence and calls WriteInto on each child with the
            /// new map; the children decide what they put into it.
            /// </summary>
            public void WriteInto(Loro.LoroMap? value)
            {
                var oldValues = _map;
                _map = value;

                Screens_.WriteInto(_map);
                Rows_.WriteInto(_map);
                Columns_.WriteInto(_map);

                if (!ReferenceEquals(oldValues, value))
                {
                    oldValues?.Dispose();
                }
            }

            /// <summary>
            /// Starts from a fresh empty LoroMap with no parent, so every child begins with no
            /// stored entries.
            /// </summary>
            public CombinedArrangement(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new Loro.LoroMap(), null)
            { }

            /// <summary>
            /// _map has to be assigned before the children are built, because each one is
            /// constructed from LoroMap, which reads _map. The children find their entries in that
            /// map by the keys "screens", "rows" and "columns".
            /// </summary>
            public CombinedArrangement(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler, Loro.LoroMap values, IParent? parent = default)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                // The ! only silences the nullability warning; _map was just set from the
                // non-nullable values parameter.
                Screens_ = new Entity.Collections.MapCollection<IScreen>(LoroMap!, "screens", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                Rows_ = new Entity.Properties.UintObservableProperty("rows", LoroMap!, _scheduler, _valuesFactory.ErrorReporter, parent);
                Columns_ = new Entity.Properties.UintObservableProperty("columns", LoroMap!, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new global::System.Reactive.Disposables.CompositeDisposable();
                // Sinks are attached only after all three children exist. Each child reports
                // through OnChildChanged under the name given here, so a change to the rows
                // property reaches WhenFieldChanges as "Rows".
                Screens_.AttachChangeSink(this, "Screens");
                Rows_.AttachChangeSink(this, "Rows");
                Columns_.AttachChangeSink(this, "Columns");
            }

            /// <summary>
            /// Connects all three children to the given parent, whether or not a parent was already
            /// passed to the constructor.
            /// </summary>
            public void Connect(IParent parent)
            {
                Screens_.Connect(parent);
                Rows_.Connect(parent);
                Columns_.Connect(parent);
            }

            /// <summary>
            /// Tears down in order: first the linked disposables, then the children, then the map
            /// they read from, and last the field-change stream, which is completed so that
            /// subscribers receive OnCompleted.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Screens_.Dispose();
                Rows_.Dispose();
                Columns_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Every diff is offered unchanged to all three children; each child decides whether
            /// the path concerns it.
            /// </summary>
            public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
            {
                Screens_.OnDiff(path, diff);
                Rows_.OnDiff(path, diff);
                Columns_.OnDiff(path, diff);
            }
            /// <summary>
            /// Ties the given disposable to this object's lifetime; the returned handle comes from
            /// LinkedDisposableEntry.Register.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            /// <summary>
            /// With reusable set, Clear disposes the registered items but keeps the composite open
            /// for new registrations. Otherwise the composite itself is disposed, and Rx then
            /// disposes anything added later straight away. The call is passed on to Screens_ only;
            /// Rows_ and Columns_ are not given it.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable) _linkedDisposables.Clear(); else _linkedDisposables.Dispose();
                Screens_.ReleaseLinkedDisposables(reusable);
            }
            /// <summary>
            /// The parent calls this with its own name for this object, in the same way this class
            /// attaches itself to its children in the constructor.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

            /// <summary>
            /// Called by a child with the name it was attached under. The parent's sink is notified
            /// before the name is emitted locally.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                // The field may be null when no observer has been set up, and ?. then skips the
                // emit. Volatile.Read makes sure a value stored by another thread is seen.
                global::System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// The field is passed by ref so that FieldChanges.Observe can set it up;
            /// OnChildChanged reads that same field.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Emits one Unit for each field-name notification; for example, changes to Rows and
            /// then Screens produce two Units.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            /// <summary>
            /// Read-only interface views of the private children; callers cannot replace them.
            /// </summary>
            public Entity.Collections.IComplexCollection<IScreen> Screens => Screens_;
            public Entity.Properties.IObservableProperty<uint> Rows => Rows_;
            public Entity.Properties.IObservableProperty<uint> Columns => Columns_;
        }


        internal sealed partial class EdgeBlendArrangement : IDisposable
        {
            /// <summary>
            /// Null after a map swap method has been given null.
            /// </summary>
            public Loro.LoroMap? LoroMap => _map;

            /// <summary>
            /// Hands the new map to ScreenCount, Screens and EdgeBlends in that order, and disposes
            /// the old map afterwards unless the same instance was passed in.
            /// </summary>
            public void UpdateMap(Loro.LoroMap? value)
            {
                var oldValues = _map;
                _map = value;

                ScreenCount_.UpdateMap(_map);
                Screens_.UpdateMap(_map);
                EdgeBlends_.UpdateMap(_map);

                // This guard keeps the map from being disposed when the same instance is
                // re-applied.
                if (!ReferenceEquals(oldValues, value))
                {
                    oldValues?.Dispose();
                }
            }

            /// <summary>
            /// Same sequence as UpdateMap, using each child's internal-update variant.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(Loro.LoroMap? value)
            {
                var oldValues = _map;
                _map = value;

                ScreenCount_.UpdateMapOnInternalMapUpdate(_map);
                Screens_.UpdateMapOnInternalMapUpdate(_map);
                EdgeBlends_.UpdateMapOnInternalMapUpdate(_map);

                if (!ReferenceEquals(oldValues, value))
                {
                    oldValues?.Dispose();
                }
            }

            /// <summary>
            /// Same swap-then-dispose sequence, forwarding WriteInto to all three children.
            /// </summary>
            public void WriteInto(Loro.LoroMap? value)
            {
                var oldValues = _map;
                _map = value;

                ScreenCount_.WriteInto(_map);
                Screens_.WriteInto(_map);
                EdgeBlends_.WriteInto(_map);

                if (!ReferenceEquals(oldValues, value))
                {
                    oldValues?.Dispose();
                }
            }

            /// <summary>
            /// Begins with an empty, untagged map and no parent.
            /// </summary>
            public EdgeBlendArrangement(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new Loro.LoroMap(), null)
            { }

            /// <summary>
            /// _map is set first because the children below read LoroMap. They use the keys
            /// "screen_count", "screens" and "edge_blends".
            /// </summary>
            public EdgeBlendArrangement(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler, Loro.LoroMap values, IParent? parent = default)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                ScreenCount_ = new Entity.Properties.UintObservableProperty("screen_count", LoroMap!, _scheduler, _valuesFactory.ErrorReporter, parent);
                Screens_ = new Entity.Collections.MapCollection<IScreen>(LoroMap!, "screens", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                EdgeBlends_ = new Entity.Collections.MapCollection<IEdgeBlend>(LoroMap!, "edge_blends", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new global::System.Reactive.Disposables.CompositeDisposable();
                // These names are the strings that WhenFieldChanges emits, for example
                // "EdgeBlends".
                ScreenCount_.AttachChangeSink(this, "ScreenCount");
                Screens_.AttachChangeSink(this, "Screens");
                EdgeBlends_.AttachChangeSink(this, "EdgeBlends");
            }

            public void Connect(IParent parent)
            {
                ScreenCount_.Connect(parent);
                Screens_.Connect(parent);
                EdgeBlends_.Connect(parent);
            }

            /// <summary>
            /// Disposes the linked disposables, then the children, then the map, and finally
            /// completes the field-change stream.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                ScreenCount_.Dispose();
                Screens_.Dispose();
                EdgeBlends_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Each diff goes to all three children, and each one filters by path.
            /// </summary>
            public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
            {
                ScreenCount_.OnDiff(path, diff);
                Screens_.OnDiff(path, diff);
                EdgeBlends_.OnDiff(path, diff);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            /// <summary>
            /// Both collections are given the call; ScreenCount_ is not.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable) _linkedDisposables.Clear(); else _linkedDisposables.Dispose();
                Screens_.ReleaseLinkedDisposables(reusable);
                EdgeBlends_.ReleaseLinkedDisposables(reusable);
            }
            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

            /// <summary>
            /// Notifies the parent's sink first, then emits the field name if the stream exists.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                global::System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Produces one Unit per child change notification.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            public Entity.Properties.IObservableProperty<uint> ScreenCount => ScreenCount_;
            public Entity.Collections.IComplexCollection<IScreen> Screens => Screens_;
            public Entity.Collections.IComplexCollection<IEdgeBlend> EdgeBlends => EdgeBlends_;
        }


        internal sealed partial class SingleArrangement : IDisposable
        {
            /// <summary>
            /// Null after a swap method has been given null.
            /// </summary>
            public Loro.LoroMap? LoroMap => _map;

            /// <summary>
            /// Only one child exists, so the new map goes to Screens_ and the old map is then
            /// disposed unless it is the same instance.
            /// </summary>
            public void UpdateMap(Loro.LoroMap? value)
            {
                var oldValues = _map;
                _map = value;

                Screens_.UpdateMap(_map);

                if (!ReferenceEquals(oldValues, value))
                {
                    oldValues?.Dispose();
                }
            }

            /// <summary>
            /// Same sequence through the collection's internal-update variant.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(Loro.LoroMap? value)
            {
                var oldValues = _map;
                _map = value;

                Screens_.UpdateMapOnInternalMapUpdate(_map);

                if (!ReferenceEquals(oldValues, value))
                {
                    oldValues?.Dispose();
                }
            }

            /// <summary>
            /// Forwards WriteInto to the screens collection, then disposes a replaced map.
            /// </summary>
            public void WriteInto(Loro.LoroMap? value)
            {
                var oldValues = _map;
                _map = value;

                Screens_.WriteInto(_map);

                if (!ReferenceEquals(oldValues, value))
                {
                    oldValues?.Dispose();
                }
            }

            /// <summary>
            /// Begins with an empty map and no parent.
            /// </summary>
            public SingleArrangement(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new Loro.LoroMap(), null)
            { }

            /// <summary>
            /// The screens collection reads LoroMap, so _map must be set before it is created.
            /// </summary>
            public SingleArrangement(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler, Loro.LoroMap values, IParent? parent = default)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                Screens_ = new Entity.Collections.MapCollection<IScreen>(LoroMap!, "screens", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new global::System.Reactive.Disposables.CompositeDisposable();
                Screens_.AttachChangeSink(this, "Screens");
            }

            public void Connect(IParent parent)
            {
                Screens_.Connect(parent);
            }

            /// <summary>
            /// Disposes linked disposables, then the collection, then the map, then completes field
            /// changes.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Screens_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
            {
                Screens_.OnDiff(path, diff);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable) _linkedDisposables.Clear(); else _linkedDisposables.Dispose();
                Screens_.ReleaseLinkedDisposables(reusable);
            }
            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

            /// <summary>
            /// Same order as the other records: the parent sink first, then local subscribers.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                global::System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            public Entity.Collections.IComplexCollection<IScreen> Screens => Screens_;
        }


        public partial interface IArrangement: IDisposable
        {
            internal partial class ArrangementSingle: IDisposable
            {
                /// <summary>
                /// Null after a swap method has been given null.
                /// </summary>
                public Loro.LoroMap? LoroMap => _map;

                /// <summary>
                /// The tagged wrapper passes the new map to its single inner property before
                /// disposing a replaced map.
                /// </summary>
                public void UpdateMap(Loro.LoroMap? value)
                {
                    var oldValues = _map;
                    _map = value;

                    _ArrangementSingle_.UpdateMap(_map);

                    if (!ReferenceEquals(oldValues, value))
                    {
                        oldValues?.Dispose();
                    }
                }

                /// <summary>
                /// Same swap sequence through the property's internal-update variant.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap? value)
                {
                    var oldValues = _map;
                    _map = value;

                    _ArrangementSingle_.UpdateMapOnInternalMapUpdate(_map);

                    if (!ReferenceEquals(oldValues, value))
                    {
                        oldValues?.Dispose();
                    }
                }

                /// <summary>
                /// Forwards WriteInto to the inner property, then disposes a replaced map.
                /// </summary>
                public void WriteInto(Loro.LoroMap? value)
                {
                    var oldValues = _map;
                    _map = value;

                    _ArrangementSingle_.WriteInto(_map);

                    if (!ReferenceEquals(oldValues, value))
                    {
                        oldValues?.Dispose();
                    }
                }

                /// <summary>
                /// The "__tag" value written here is one of the strings
                /// ArrangementFactory.CreateInstance matches to rebuild this variant.
                /// </summary>
                private static Loro.LoroMap InitializeMap()
                {
                    var map = new Loro.LoroMap();
                    map.Insert("__tag", Entity.Extensions.StringExtensions.ToLoroValueLike("arrangement_single"));
                    return map;
                }

                /// <summary>
                /// Creates a new variant whose map already carries its tag, so it can be recognized
                /// again later.
                /// </summary>
                public ArrangementSingle(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, InitializeMap(), null)
                { }

                /// <summary>
                /// Writes no tag: the given map is used as it is, and the factories call this with
                /// maps whose tag they have already read.
                /// </summary>
                public ArrangementSingle(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler, Loro.LoroMap values, IParent? parent = default)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;

                    // The wrapped record is kept under the "arrangement_single" key in the same
                    // map that holds "__tag".
                    _ArrangementSingle_ = new Entity.Properties.ComplexObservableProperty<ISingleArrangement>("arrangement_single", LoroMap!, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }

                public void Connect(IParent parent)
                {
                    _ArrangementSingle_.Connect(parent);
                }

                /// <summary>
                /// This wrapper has no composite of its own; it disposes the inner property and
                /// then its map.
                /// </summary>
                public void Dispose()
                {
                    _ArrangementSingle_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                {
                    _ArrangementSingle_.OnDiff(path, diff);
                }

                /// <summary>
                /// Forwarded as a whole to the inner property; the wrapper keeps no linked
                /// disposables itself.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable) { _ArrangementSingle_.ReleaseLinkedDisposables(reusable); }
                /// <summary>
                /// Registers on the record held at call time, so the disposable shares that
                /// record's lifetime.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    => _ArrangementSingle_.Value.RegisterLinkedDisposable(disposable);

                /// <summary>
                /// Passed straight through, so any inner change is visible here.
                /// </summary>
                public IObservable<Unit> WhenChangeHappens => _ArrangementSingle_.WhenChangeHappens;
                public void AttachChangeSink(IChangeSink sink, string name) => _ArrangementSingle_.AttachChangeSink(sink, name);
                /// <summary>
                /// Drops the first notification from the property's change stream and renames every
                /// later one to "Value"; for example, three notifications produce two "Value"
                /// strings.
                /// </summary>
                public IObservable<string> WhenFieldChanges => _ArrangementSingle_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<ISingleArrangement> WhenValueChanges => _ArrangementSingle_.WhenValueChanges;
                public ISingleArrangement Value => _ArrangementSingle_.Value;

                /// <summary>
                /// Replacing the value is left entirely to the inner property.
                /// </summary>
                public void Set(ISingleArrangement value)
                {
                    _ArrangementSingle_.Set(value);
                }
            }

            internal partial class ArrangementCombined: IDisposable
            {
                /// <summary>
                /// Null after a swap method has been given null.
                /// </summary>
                public Loro.LoroMap? LoroMap => _map;

                /// <summary>
                /// Forwards the new map to the wrapped combined-arrangement property, then disposes
                /// a replaced map.
                /// </summary>
                public void UpdateMap(Loro.LoroMap? value)
                {
                    var oldValues = _map;
                    _map = value;

                    _ArrangementCombined_.UpdateMap(_map);

                    if (!ReferenceEquals(oldValues, value))
                    {
                        oldValues?.Dispose();
                    }
                }

                /// <summary>
                /// Same sequence through the internal-update variant.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap? value)
                {
                    var oldValues = _map;
                    _map = value;

                    _ArrangementCombined_.UpdateMapOnInternalMapUpdate(_map);

                    if (!ReferenceEquals(oldValues, value))
                    {
                        oldValues?.Dispose();
                    }
                }

                /// <summary>
                /// Forwards WriteInto, then disposes a replaced map.
                /// </summary>
                public void WriteInto(Loro.LoroMap? value)
                {
                    var oldValues = _map;
                    _map = value;

                    _ArrangementCombined_.WriteInto(_map);

                    if (!ReferenceEquals(oldValues, value))
                    {
                        oldValues?.Dispose();
                    }
                }

                /// <summary>
                /// Tags the fresh map "arrangement_combined", which ArrangementFactory maps back to
                /// this class.
                /// </summary>
                private static Loro.LoroMap InitializeMap()
                {
                    var map = new Loro.LoroMap();
                    map.Insert("__tag", Entity.Extensions.StringExtensions.ToLoroValueLike("arrangement_combined"));
                    return map;
                }

                /// <summary>
                /// A fresh instance comes with its tag already in place.
                /// </summary>
                public ArrangementCombined(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, InitializeMap(), null)
                { }

                /// <summary>
                /// Takes the given map as it is, without writing a tag.
                /// </summary>
                public ArrangementCombined(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler, Loro.LoroMap values, IParent? parent = default)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;

                    // The record sits under "arrangement_combined" next to "__tag".
                    _ArrangementCombined_ = new Entity.Properties.ComplexObservableProperty<ICombinedArrangement>("arrangement_combined", LoroMap!, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }

                public void Connect(IParent parent)
                {
                    _ArrangementCombined_.Connect(parent);
                }

                /// <summary>
                /// Disposes the inner property before its map.
                /// </summary>
                public void Dispose()
                {
                    _ArrangementCombined_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                {
                    _ArrangementCombined_.OnDiff(path, diff);
                }

                /// <summary>
                /// Delegates in full; no composite is kept here.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable) { _ArrangementCombined_.ReleaseLinkedDisposables(reusable); }
                /// <summary>
                /// Registers on whichever combined record Value returns at this moment.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    => _ArrangementCombined_.Value.RegisterLinkedDisposable(disposable);

                public IObservable<Unit> WhenChangeHappens => _ArrangementCombined_.WhenChangeHappens;
                public void AttachChangeSink(IChangeSink sink, string name) => _ArrangementCombined_.AttachChangeSink(sink, name);
                /// <summary>
                /// Skips the first change notification and names the rest "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => _ArrangementCombined_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<ICombinedArrangement> WhenValueChanges => _ArrangementCombined_.WhenValueChanges;
                public ICombinedArrangement Value => _ArrangementCombined_.Value;

                /// <summary>
                /// The inner property handles the replacement.
                /// </summary>
                public void Set(ICombinedArrangement value)
                {
                    _ArrangementCombined_.Set(value);
                }
            }

            internal partial class ArrangementEdgeBlend: IDisposable
            {
                /// <summary>
                /// Null after a swap method has been given null.
                /// </summary>
                public Loro.LoroMap? LoroMap => _map;

                /// <summary>
                /// Forwards the new map to the edge-blend property, then disposes a replaced map.
                /// </summary>
                public void UpdateMap(Loro.LoroMap? value)
                {
                    var oldValues = _map;
                    _map = value;

                    _ArrangementEdgeBlend_.UpdateMap(_map);

                    if (!ReferenceEquals(oldValues, value))
                    {
                        oldValues?.Dispose();
                    }
                }

                /// <summary>
                /// Same sequence through the internal-update variant.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap? value)
                {
                    var oldValues = _map;
                    _map = value;

                    _ArrangementEdgeBlend_.UpdateMapOnInternalMapUpdate(_map);

                    if (!ReferenceEquals(oldValues, value))
                    {
                        oldValues?.Dispose();
                    }
                }

                /// <summary>
                /// Forwards WriteInto, then disposes a replaced map.
                /// </summary>
                public void WriteInto(Loro.LoroMap? value)
                {
                    var oldValues = _map;
                    _map = value;

                    _ArrangementEdgeBlend_.WriteInto(_map);

                    if (!ReferenceEquals(oldValues, value))
                    {
                        oldValues?.Dispose();
                    }
                }

                /// <summary>
                /// Tags the fresh map "arrangement_edge_blend" for the factory to recognize.
                /// </summary>
                private static Loro.LoroMap InitializeMap()
                {
                    var map = new Loro.LoroMap();
                    map.Insert("__tag", Entity.Extensions.StringExtensions.ToLoroValueLike("arrangement_edge_blend"));
                    return map;
                }

                /// <summary>
                /// A fresh instance comes tagged.
                /// </summary>
                public ArrangementEdgeBlend(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, InitializeMap(), null)
                { }

                /// <summary>
                /// Uses the given map without adding a tag.
                /// </summary>
                public ArrangementEdgeBlend(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler, Loro.LoroMap values, IParent? parent = default)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;

                    // The record is stored under "arrangement_edge_blend" in the tagged map.
                    _ArrangementEdgeBlend_ = new Entity.Properties.ComplexObservableProperty<IEdgeBlendArrangement>("arrangement_edge_blend", LoroMap!, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }

                public void Connect(IParent parent)
                {
                    _ArrangementEdgeBlend_.Connect(parent);
                }

                /// <summary>
                /// Disposes the inner property, then the map.
                /// </summary>
                public void Dispose()
                {
                    _ArrangementEdgeBlend_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                {
                    _ArrangementEdgeBlend_.OnDiff(path, diff);
                }

                /// <summary>
                /// Forwarded whole to the inner property.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable) { _ArrangementEdgeBlend_.ReleaseLinkedDisposables(reusable); }
                /// <summary>
                /// Registers on the edge-blend record that is current at call time.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    => _ArrangementEdgeBlend_.Value.RegisterLinkedDisposable(disposable);

                public IObservable<Unit> WhenChangeHappens => _ArrangementEdgeBlend_.WhenChangeHappens;
                public void AttachChangeSink(IChangeSink sink, string name) => _ArrangementEdgeBlend_.AttachChangeSink(sink, name);
                /// <summary>
                /// First notification dropped, later ones emitted as "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => _ArrangementEdgeBlend_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<IEdgeBlendArrangement> WhenValueChanges => _ArrangementEdgeBlend_.WhenValueChanges;
                public IEdgeBlendArrangement Value => _ArrangementEdgeBlend_.Value;

                /// <summary>
                /// Replacement is done by the inner property.
                /// </summary>
                public void Set(IEdgeBlendArrangement value)
                {
                    _ArrangementEdgeBlend_.Set(value);
                }
            }
        }

        public partial interface IRenderingEnabledOptional: IDisposable
        {
            internal partial class RenderingEnabled: IDisposable
            {
                /// <summary>
                /// Null after a swap method has been given null.
                /// </summary>
                public Loro.LoroMap? LoroMap => _map;

                /// <summary>
                /// Forwards the new map to the bool property, then disposes a replaced map.
                /// </summary>
                public void UpdateMap(Loro.LoroMap? value)
                {
                    var oldValues = _map;
                    _map = value;

                    _RenderingEnabled_.UpdateMap(_map);

                    if (!ReferenceEquals(oldValues, value))
                    {
                        oldValues?.Dispose();
                    }
                }

                /// <summary>
                /// Same sequence through the internal-update variant.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap? value)
                {
                    var oldValues = _map;
                    _map = value;

                    _RenderingEnabled_.UpdateMapOnInternalMapUpdate(_map);

                    if (!ReferenceEquals(oldValues, value))
                    {
                        oldValues?.Dispose();
                    }
                }

                /// <summary>
                /// Forwards WriteInto, then disposes a replaced map.
                /// </summary>
                public void WriteInto(Loro.LoroMap? value)
                {
                    var oldValues = _map;
                    _map = value;

                    _RenderingEnabled_.WriteInto(_map);

                    if (!ReferenceEquals(oldValues, value))
                    {
                        oldValues?.Dispose();
                    }
                }

                /// <summary>
                /// Tags the fresh map "rendering_enabled", the value
                /// RenderingEnabledOptionalFactory matches.
                /// </summary>
                private static Loro.LoroMap InitializeMap()
                {
                    var map = new Loro.LoroMap();
                    map.Insert("__tag", Entity.Extensions.StringExtensions.ToLoroValueLike("rendering_enabled"));
                    return map;
                }

                public RenderingEnabled(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, InitializeMap(), null)
                { }

                /// <summary>
                /// Unlike the arrangement variants, this class keeps its own composite, so linked
                /// disposables do not depend on an inner record; it is created first.
                /// </summary>
                public RenderingEnabled(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler, Loro.LoroMap values, IParent? parent = default)
                {
                    _linkedDisposables = new global::System.Reactive.Disposables.CompositeDisposable();
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;

                    // The bool lives under the key "rendering_enabled", the same string as the tag
                    // value but stored under a separate key.
                    _RenderingEnabled_ = new Entity.Properties.BoolObservableProperty("rendering_enabled", LoroMap!, _scheduler, _valuesFactory.ErrorReporter, parent);
                }

                public void Connect(IParent parent)
                {
                    _RenderingEnabled_.Connect(parent);
                }

                /// <summary>
                /// Disposes linked disposables, then the bool property, then the map.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    _RenderingEnabled_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                {
                    _RenderingEnabled_.OnDiff(path, diff);
                }

                /// <summary>
                /// Acts only on this class's own composite; the bool property is not given the
                /// call.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable) _linkedDisposables.Clear(); else _linkedDisposables.Dispose();
                }

                /// <summary>
                /// Registrations stay here because a bool value has no lifetime of its own to
                /// attach them to.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                public IObservable<Unit> WhenChangeHappens => _RenderingEnabled_.WhenChangeHappens;
                public void AttachChangeSink(IChangeSink sink, string name) => _RenderingEnabled_.AttachChangeSink(sink, name);
                /// <summary>
                /// Skips the first change notification and reports the later ones as "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => _RenderingEnabled_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<bool> WhenValueChanges => _RenderingEnabled_.WhenValueChanges;
                public bool Value => _RenderingEnabled_.Value;

                /// <summary>
                /// The bool property carries out the write.
                /// </summary>
                public void Set(bool value)
                {
                    _RenderingEnabled_.Set(value);
                }
            }
        }

        internal partial class ArrangementFactory
        {
            /// <summary>
            /// Stores the dependencies that every variant it builds receives.
            /// </summary>
            public ArrangementFactory(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
            }

            /// <summary>
            /// Reads "__tag" as a string and chooses the variant. Each variant is matched by two
            /// spellings, the plain tag and a suffixed one, and both build the same class; for
            /// example "arrangement_combined__4" gives ArrangementCombined. Any other value returns
            /// null.
            /// </summary>
            public IProPresenterScreen.Types.IArrangement? CreateInstance(Loro.LoroMap map, IParent? parent = default)
            {
                return map.Read("__tag", entry => entry.ToStringValue()) switch
                {
                    "arrangement_single" => new IProPresenterScreen.Types.IArrangement.ArrangementSingle(_valuesFactory, _scheduler, map, parent),
                    "arrangement_single__3" => new IProPresenterScreen.Types.IArrangement.ArrangementSingle(_valuesFactory, _scheduler, map, parent),
                    "arrangement_combined" => new IProPresenterScreen.Types.IArrangement.ArrangementCombined(_valuesFactory, _scheduler, map, parent),
                    "arrangement_combined__4" => new IProPresenterScreen.Types.IArrangement.ArrangementCombined(_valuesFactory, _scheduler, map, parent),
                    "arrangement_edge_blend" => new IProPresenterScreen.Types.IArrangement.ArrangementEdgeBlend(_valuesFactory, _scheduler, map, parent),
                    "arrangement_edge_blend__5" => new IProPresenterScreen.Types.IArrangement.ArrangementEdgeBlend(_valuesFactory, _scheduler, map, parent),
                    _ => default,
                };
            }

            /// <summary>
            /// The key that CreateInstance reads and that CreateDefault's hook writes.
            /// </summary>
            public string SelectionKey => "__tag";

            /// <summary>
            /// Wraps the map as a single arrangement at once, but leaves the tag write to the
            /// returned hook. That hook runs the caller's hook, if there is one, and then inserts
            /// "arrangement_single". Unless the caller runs it, a map with no tag is not recognized
            /// by CreateInstance.
            /// </summary>
            public IProPresenterScreen.Types.IArrangement CreateDefault(Loro.LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook)
            {
                updatedPreCommitHook = () =>
                {
                    preCommitHook?.Invoke();
                    map.Insert("__tag", Entity.Extensions.StringExtensions.ToLoroValueLike("arrangement_single"));
                };
                // Built from the map as it is; at this point the tag may not have been written
                // yet.
                return new IProPresenterScreen.Types.IArrangement.ArrangementSingle(_valuesFactory, _scheduler, map, parent);
            }
        }

        internal partial class RenderingEnabledOptionalFactory
        {
            /// <summary>
            /// Stores the dependencies passed to each RenderingEnabled it builds.
            /// </summary>
            public RenderingEnabledOptionalFactory(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
            }

            /// <summary>
            /// "rendering_enabled" and "rendering_enabled__9" both produce RenderingEnabled; any
            /// other tag value returns null.
            /// </summary>
            public IProPresenterScreen.Types.IRenderingEnabledOptional? CreateInstance(Loro.LoroMap map, IParent? parent = default)
            {
                return map.Read("__tag", entry => entry.ToStringValue()) switch
                {
                    "rendering_enabled" => new IProPresenterScreen.Types.IRenderingEnabledOptional.RenderingEnabled(_valuesFactory, _scheduler, map, parent),
                    "rendering_enabled__9" => new IProPresenterScreen.Types.IRenderingEnabledOptional.RenderingEnabled(_valuesFactory, _scheduler, map, parent),
                    _ => default,
                };
            }

            /// <summary>
            /// The key shared by CreateInstance and the tag write in CreateDefault.
            /// </summary>
            public string SelectionKey => "__tag";

            /// <summary>
            /// Returns RenderingEnabled straight away. The returned hook runs the caller's hook
            /// first and only then tags the map "rendering_enabled".
            /// </summary>
            public IProPresenterScreen.Types.IRenderingEnabledOptional CreateDefault(Loro.LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook)
            {
                updatedPreCommitHook = () =>
                {
                    preCommitHook?.Invoke();
                    map.Insert("__tag", Entity.Extensions.StringExtensions.ToLoroValueLike("rendering_enabled"));
                };
                return new IProPresenterScreen.Types.IRenderingEnabledOptional.RenderingEnabled(_valuesFactory, _scheduler, map, parent);
            }
        }
    }
}
