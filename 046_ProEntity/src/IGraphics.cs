using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IGraphics : IDisposable
{
    public partial class Types
    {
        internal sealed partial class Fill : IDisposable
        {
            /// <summary>
            /// Forwards a diff to each child member.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                // Every member receives the same path and diff. This method skips none of them and
                // does not filter.
                Enable_.OnDiff(path, diff);
                FillType_.OnDiff(path, diff);
            }

            /// <summary>
            /// Registers an externally-owned disposable.
            /// On rebinding, the entry's delegate is dropped without invoking the disposable.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            /// <summary>
            /// Called when the host releases this subgraph's lifecycle. Implementations
            /// must release any linked disposables they own.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                // A reusable release clears the composite, which disposes its current entries and
                // keeps it open for new registrations. A final release disposes it, so anything
                // registered afterwards is disposed at once.
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }
                // Only the complex member is asked to release its linked disposables. The
                // primitive Enable_ is not part of this chain.
                FillType_.ReleaseLinkedDisposables(reusable);
            }

            /// <summary>
            /// Attaches a change sink for this type instance.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            /// <summary>
            /// Invoked when a child instance reports a change.
            /// </summary>
            public void OnChildChanged(string name)
            {
                // The parent sink hears about the change before local WhenFieldChanges subscribers
                // do.
                __changeSink.Notify();

                // Volatile.Read takes one snapshot of the subject, because Observe and Complete
                // replace it through a ref. A null snapshot means nothing is subscribed or the
                // stream is complete, and the name is then dropped. The parent sink above is
                // notified first and does not depend on that snapshot.
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Receives notifications when values of fields in this type instance change.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Represents an observable stream of change notifications.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            /// <inheritdoc cref="_enable" />
            public Properties.IObservableProperty<bool> Enable => Enable_;

            /// <inheritdoc cref="_fillType" />
            public Pro.Entity.Properties.IComplexObservableProperty<IFill.Types.IFillType> FillType => FillType_;
        }
        internal sealed partial class Gradient : IDisposable
        {
            /// <inheritdoc />
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds this type to a new underlying LoroMap and propagates the update.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                // The old map is captured before rebinding so that it can be disposed once every
                // member has moved off it.
                var old = _map;
                _map = value;
                Type_.UpdateMap(_map);
                Angle_.UpdateMap(_map);
                Length_.UpdateMap(_map);
                Stops_.UpdateMap(_map);
                // The previous map is disposed only when it is a different instance. Rebinding to
                // the map already held would otherwise dispose the map the members are now bound
                // to. This step runs after every member has moved to the new map, so no member is
                // still bound to the disposed one.
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Updates this type in response to a Loro InternalMap mutation.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                // This follows the same capture, rebind, then dispose order as UpdateMap, but each
                // member is given the mutation-specific update.
                var old = _map;
                _map = value;
                Type_.UpdateMapOnInternalMapUpdate(_map);
                Angle_.UpdateMapOnInternalMapUpdate(_map);
                Length_.UpdateMapOnInternalMapUpdate(_map);
                Stops_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Writes the default serialized representation of this type into the destination map.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                // WriteInto also rebinds. After the defaults are written, the destination map
                // becomes the bound map, and the previously bound map is disposed unless it is the
                // same instance.
                var old = _map;
                _map = value;
                Type_.WriteInto(_map);
                Angle_.WriteInto(_map);
                Length_.WriteInto(_map);
                Stops_.WriteInto(_map);
                // The previous map is disposed last, once Stops has written into the destination.
                if (!ReferenceEquals(old, value)) old.Dispose();
            }
            /// <summary>
            /// Creates an unbound, default-only instance. Primitive emptiness states are written
            /// for every primitive member, and complex members recurse into their own EmptyScheme.
            /// </summary>
            public Gradient(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap())
            {
            }

            /// <inheritdoc />
            public Gradient(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                // The parent is optional. When it is null, the members are built unattached until
                // Connect is called.
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                // _map must be assigned before any member is built, because each member receives
                // the LoroMap property, which reads _map. If this line moved below them, every
                // member would be bound to null.
                _map = values;

                Type_ = new Pro.Entity.Properties.EnumObservableProperty<IGradient.Types.Type>("type",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);
                Angle_ = new Pro.Entity.Properties.DoubleObservableProperty("angle",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);
                Length_ = new Pro.Entity.Properties.DoubleObservableProperty("length",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);
                // Stops is a collection of map-backed entries stored under the "stops" key. It
                // takes the values factory so that it can build its own children.
                Stops_ = new Pro.Entity.Collections.MapCollection<IGradient.Types.IColorStop>(LoroMap,
                    "stops",
                    _valuesFactory,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);

                _linkedDisposables = new CompositeDisposable();

                // Change sinks are attached only after all members exist. The names given here are
                // the strings that OnChildChanged forwards and that WhenFieldChanges emits.
                Type_.AttachChangeSink(this, "Type");
                Angle_.AttachChangeSink(this, "Angle");
                Length_.AttachChangeSink(this, "Length");
                Stops_.AttachChangeSink(this, "Stops");
            }

            /// <summary>
            /// Connects all child members to their parent container.
            /// </summary>
            public void Connect(IParent parent)
            {
                // Connect gives every member the same parent. It serves instances built without a
                // parent, because the constructor passes its own parent argument straight to each
                // member.
                Type_.Connect(parent);
                Angle_.Connect(parent);
                Length_.Connect(parent);
                Stops_.Connect(parent);
            }

            /// <summary>
            /// Releases all resources owned by this type, including its LoroMap.
            /// </summary>
            public void Dispose()
            {
                // Dispose runs in this order: linked disposables, then members, then the map they
                // are bound to, then the field-change stream. Subscribers receive completion only
                // after everything else has been released. LoroMap here is the currently bound
                // map, so after any rebind it is the latest one passed in.
                _linkedDisposables.Dispose();
                Type_.Dispose();
                Angle_.Dispose();
                Length_.Dispose();
                Stops_.Dispose();
                // Disposing the map last means that members disposed above may still reach it
                // while they shut down.
                LoroMap.Dispose();
                // After completion, WhenFieldChanges subscribers receive no further names, even if
                // OnChildChanged is called again.
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Forwards a diff to each child member.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                // The diff goes to all four members unchanged, in declaration order.
                Type_.OnDiff(path, diff);
                Angle_.OnDiff(path, diff);
                Length_.OnDiff(path, diff);
                Stops_.OnDiff(path, diff);
            }

            /// <summary>
            /// Registers an externally-owned disposable.
            /// On rebinding, the entry's delegate is dropped without invoking the disposable.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            /// <summary>
            /// Called when the host releases this subgraph's lifecycle. Implementations
            /// must release any linked disposables they own.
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
                // Stops_ is the only complex member here, so it is the only one that receives the
                // release. Type_, Angle_ and Length_ are not called.
                Stops_.ReleaseLinkedDisposables(reusable);
            }

            /// <summary>
            /// Attaches a change sink for this type instance.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            /// <summary>
            /// Invoked when a child instance reports a change.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();

                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Receives notifications when values of fields in this type instance change.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Represents an observable stream of change notifications.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            /// <inheritdoc cref="_type" />
            public Pro.Entity.Properties.IObservableProperty<IGradient.Types.Type> Type => Type_;

            /// <inheritdoc cref="_angle" />
            public Pro.Entity.Properties.IObservableProperty<double> Angle => Angle_;

            /// <inheritdoc cref="_length" />
            public Pro.Entity.Properties.IObservableProperty<double> Length => Length_;

            /// <inheritdoc cref="_stops" />
            public Pro.Entity.Collections.IComplexCollection<IGradient.Types.IColorStop> Stops => Stops_;
        }
        internal sealed partial class Path : IDisposable
        {
            /// <inheritdoc />
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds this type to a new underlying LoroMap and propagates the update.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                // Path follows the same rebind pattern as Gradient: capture the old map, move
                // Closed, Points and Shape, then dispose the old map only if it was replaced.
                var old = _map;
                _map = value;
                Closed_.UpdateMap(_map);
                Points_.UpdateMap(_map);
                Shape_.UpdateMap(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Updates this type in response to a Loro InternalMap mutation.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                Closed_.UpdateMapOnInternalMapUpdate(_map);
                Points_.UpdateMapOnInternalMapUpdate(_map);
                Shape_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Writes the default serialized representation of this type into the destination map.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                Closed_.WriteInto(_map);
                Points_.WriteInto(_map);
                Shape_.WriteInto(_map);
                // The previous map is released after Shape, the last member, has written its
                // default.
                if (!ReferenceEquals(old, value)) old.Dispose();
            }
            /// <summary>
            /// Creates an unbound, default-only instance. Primitive emptiness states are written
            /// for every primitive member, and complex members recurse into their own EmptyScheme.
            /// </summary>
            public Path(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap())
            {
            }

            /// <inheritdoc />
            public Path(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                Closed_ = new Pro.Entity.Properties.BoolObservableProperty("closed",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);
                Points_ = new Pro.Entity.Collections.MapCollection<IPath.Types.IBezierPoint>(LoroMap,
                    "points",
                    _valuesFactory,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);
                // Shape is stored through a deserialize and serialize pair. The two must be
                // inverses of each other, or a value will not survive a write followed by a read.
                Shape_ = new Pro.Entity.Properties.AtomicObservableProperty<IPath.Types.Shape>("shape",
                    LoroMap,
                    IPath.Types.ShapeExtension.Deserialize,
                    IPath.Types.ShapeExtension.Serialize,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);

                // The composite is created in the constructor because ReleaseLinkedDisposables and
                // Dispose always dereference it.
                _linkedDisposables = new CompositeDisposable();

                Closed_.AttachChangeSink(this, "Closed");
                Points_.AttachChangeSink(this, "Points");
                Shape_.AttachChangeSink(this, "Shape");
            }

            /// <summary>
            /// Connects all child members to their parent container.
            /// </summary>
            public void Connect(IParent parent)
            {
                Closed_.Connect(parent);
                Points_.Connect(parent);
                Shape_.Connect(parent);
            }

            /// <summary>
            /// Releases all resources owned by this type, including its LoroMap.
            /// </summary>
            public void Dispose()
            {
                // Members are disposed before the map that they read from and write to.
                _linkedDisposables.Dispose();
                Closed_.Dispose();
                Points_.Dispose();
                Shape_.Dispose();
                // The Path map is released only after Closed, Points and Shape have been disposed.
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Forwards a diff to each child member.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                // Closed, Points and Shape all receive the identical path and diff.
                Closed_.OnDiff(path, diff);
                Points_.OnDiff(path, diff);
                Shape_.OnDiff(path, diff);
            }

            /// <summary>
            /// Registers an externally-owned disposable.
            /// On rebinding, the entry's delegate is dropped without invoking the disposable.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            /// <summary>
            /// Called when the host releases this subgraph's lifecycle. Implementations
            /// must release any linked disposables they own.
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
                // Points_ is the only complex member that the release is passed on to.
                Points_.ReleaseLinkedDisposables(reusable);
            }

            /// <summary>
            /// Attaches a change sink for this type instance.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            /// <summary>
            /// Invoked when a child instance reports a change.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();

                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Receives notifications when values of fields in this type instance change.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Represents an observable stream of change notifications.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            /// <inheritdoc cref="_closed" />
            public Properties.IObservableProperty<bool> Closed => Closed_;

            /// <inheritdoc cref="_points" />
            public Pro.Entity.Collections.IComplexCollection<IPath.Types.IBezierPoint> Points => Points_;

            /// <inheritdoc cref="_shape" />
            public Properties.IObservableProperty<IPath.Types.Shape> Shape => Shape_;
        }
        /// <summary>
        /// This is a record, so two points with equal X and Y compare equal. The stored keys come
        /// from PointExtension, not from these member names, so renaming X or Y does not change the
        /// stored form.
        /// </summary>
        public record Point(double X, double Y);

        internal static class PointExtension
        {
            internal static Point Deserialize(Dictionary<string, Loro.LoroValue> map)
            {
                // The lookups below read the map returned by WithCompatibleKeys, not the map
                // passed in.
                map = map.WithCompatibleKeys();
                // The keys "x" and "y" must match the keys in Serialize. For example, Point(3, 4)
                // is written as x = 3 and y = 4, and it reads back as Point(3, 4).
                return new Point(map.GetDouble("x"), map.GetDouble("y"));
            }

            internal static Point CreateDefault()
            {
                // The default is the origin, (0, 0). RectExtension.CreateDefault builds on it.
                return new Point(0, 0);
            }

            public static Loro.LoroValue Serialize(Point instance)
            {
                // This produces a map value with exactly two entries. No other keys are written.
                return new Loro.LoroValue.Map(new()
                {
                    ["x"] = instance.X.ToLoroValue(),
                    ["y"] = instance.Y.ToLoroValue(),
                });
            }
        }
        public record Rect(Point Origin, Size Size);

        internal static class RectExtension
        {
            internal static Rect Deserialize(Dictionary<string, Loro.LoroValue> map)
            {
                map = map.WithCompatibleKeys();
                // Origin and size are nested maps that are decoded by their own extensions. A Rect
                // is therefore only as readable as both of its parts.
                return new Rect(PointExtension.Deserialize(map.GetMap("origin")), SizeExtension.Deserialize(map.GetMap("size")));
            }

            internal static Rect CreateDefault()
            {
                // The default rect is zero in every field: origin (0, 0) and size 0 by 0.
                return new Rect(PointExtension.CreateDefault(), SizeExtension.CreateDefault());
            }

            public static Loro.LoroValue Serialize(Rect instance)
            {
                // Writing nests the two maps. For example, Rect(Point(1, 2), Size(10, 5)) becomes
                // origin = {x = 1, y = 2} and size = {width = 10, height = 5}.
                return new Loro.LoroValue.Map(new()
                {
                    ["origin"] = PointExtension.Serialize(instance.Origin),
                    ["size"] = SizeExtension.Serialize(instance.Size),
                });
            }
        }
        internal sealed partial class Shadow : IDisposable
        {
            /// <inheritdoc />
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds this type to a new underlying LoroMap and propagates the update.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                // All seven Shadow members are moved before the old map is disposed. A member
                // added later must also be added here and in the two methods below, or it will
                // stay bound to a disposed map.
                var old = _map;
                _map = value;
                Style_.UpdateMap(_map);
                Angle_.UpdateMap(_map);
                Offset_.UpdateMap(_map);
                Radius_.UpdateMap(_map);
                Color_.UpdateMap(_map);
                Opacity_.UpdateMap(_map);
                Enable_.UpdateMap(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Updates this type in response to a Loro InternalMap mutation.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                Style_.UpdateMapOnInternalMapUpdate(_map);
                Angle_.UpdateMapOnInternalMapUpdate(_map);
                Offset_.UpdateMapOnInternalMapUpdate(_map);
                Radius_.UpdateMapOnInternalMapUpdate(_map);
                Color_.UpdateMapOnInternalMapUpdate(_map);
                Opacity_.UpdateMapOnInternalMapUpdate(_map);
                Enable_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Writes the default serialized representation of this type into the destination map.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                Style_.WriteInto(_map);
                Angle_.WriteInto(_map);
                Offset_.WriteInto(_map);
                Radius_.WriteInto(_map);
                Color_.WriteInto(_map);
                Opacity_.WriteInto(_map);
                Enable_.WriteInto(_map);
                // Shadow's previous map is disposed only after all seven members have written into
                // the new one.
                if (!ReferenceEquals(old, value)) old.Dispose();
            }
            /// <summary>
            /// Creates an unbound, default-only instance. Primitive emptiness states are written
            /// for every primitive member, and complex members recurse into their own EmptyScheme.
            /// </summary>
            public Shadow(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap())
            {
            }

            /// <inheritdoc />
            public Shadow(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                Style_ = new Pro.Entity.Properties.EnumObservableProperty<IShadow.Types.Style>("style",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);
                Angle_ = new Pro.Entity.Properties.DoubleObservableProperty("angle",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);
                Offset_ = new Pro.Entity.Properties.DoubleObservableProperty("offset",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);
                Radius_ = new Pro.Entity.Properties.DoubleObservableProperty("radius",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);
                // Color uses the same pair pattern as Shape. ColorExtension defines its stored
                // form.
                Color_ = new Pro.Entity.Properties.AtomicObservableProperty<Color>("color",
                    LoroMap,
                    ColorExtension.Deserialize,
                    ColorExtension.Serialize,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);
                Opacity_ = new Pro.Entity.Properties.DoubleObservableProperty("opacity",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);
                Enable_ = new Pro.Entity.Properties.BoolObservableProperty("enable",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent);

                // Shadow's composite is created before any sink is attached, in the same way as
                // the other types.
                _linkedDisposables = new CompositeDisposable();

                Style_.AttachChangeSink(this, "Style");
                Angle_.AttachChangeSink(this, "Angle");
                Offset_.AttachChangeSink(this, "Offset");
                Radius_.AttachChangeSink(this, "Radius");
                Color_.AttachChangeSink(this, "Color");
                Opacity_.AttachChangeSink(this, "Opacity");
                Enable_.AttachChangeSink(this, "Enable");
            }

            /// <summary>
            /// Connects all child members to their parent container.
            /// </summary>
            public void Connect(IParent parent)
            {
                Style_.Connect(parent);
                Angle_.Connect(parent);
                Offset_.Connect(parent);
                Radius_.Connect(parent);
                Color_.Connect(parent);
                Opacity_.Connect(parent);
                Enable_.Connect(parent);
            }

            /// <summary>
            /// Releases all resources owned by this type, including its LoroMap.
            /// </summary>
            public void Dispose()
            {
                // Shadow disposes its seven members before its own map, and the field-change
                // stream is completed last.
                _linkedDisposables.Dispose();
                Style_.Dispose();
                Angle_.Dispose();
                Offset_.Dispose();
                Radius_.Dispose();
                Color_.Dispose();
                Opacity_.Dispose();
                Enable_.Dispose();
                // This disposes whichever map is bound at this moment, including one supplied
                // through WriteInto.
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Forwards a diff to each child member.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                // Each of the seven members sees every diff, whatever its key.
                Style_.OnDiff(path, diff);
                Angle_.OnDiff(path, diff);
                Offset_.OnDiff(path, diff);
                Radius_.OnDiff(path, diff);
                Color_.OnDiff(path, diff);
                Opacity_.OnDiff(path, diff);
                Enable_.OnDiff(path, diff);
            }

            /// <summary>
            /// Registers an externally-owned disposable.
            /// On rebinding, the entry's delegate is dropped without invoking the disposable.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            /// <summary>
            /// Called when the host releases this subgraph's lifecycle. Implementations
            /// must release any linked disposables they own.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                // Shadow has only primitive and atomic members, so the release stops here and
                // nothing is passed on.
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }
            }

            /// <summary>
            /// Attaches a change sink for this type instance.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            /// <summary>
            /// Invoked when a child instance reports a change.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();

                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Receives notifications when values of fields in this type instance change.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Represents an observable stream of change notifications.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            /// <inheritdoc cref="_style" />
            public Properties.IObservableProperty<IShadow.Types.Style> Style => Style_;

            /// <inheritdoc cref="_angle" />
            public Properties.IObservableProperty<double> Angle => Angle_;

            /// <inheritdoc cref="_offset" />
            public Properties.IObservableProperty<double> Offset => Offset_;

            /// <inheritdoc cref="_radius" />
            public Properties.IObservableProperty<double> Radius => Radius_;

            /// <inheritdoc cref="_color" />
            public Properties.IObservableProperty<Color> Color => Color_;

            /// <inheritdoc cref="_opacity" />
            public Properties.IObservableProperty<double> Opacity => Opacity_;

            /// <inheritdoc cref="_enable" />
            public Properties.IObservableProperty<bool> Enable => Enable_;
        }
        /// <summary>
        /// This is a record with value equality on Width and Height. The stored keys come from
        /// SizeExtension.
        /// </summary>
        public record Size(double Width, double Height);

        internal static class SizeExtension
        {
            internal static Size Deserialize(Dictionary<string, Loro.LoroValue> map)
            {
                map = map.WithCompatibleKeys();
                // "width" and "height" must match Serialize. Size(10, 5) round-trips as width = 10
                // and height = 5.
                return new Size(map.GetDouble("width"), map.GetDouble("height"));
            }

            internal static Size CreateDefault()
            {
                // The default size is 0 by 0.
                return new Size(0, 0);
            }

            public static Loro.LoroValue Serialize(Size instance)
            {
                return new Loro.LoroValue.Map(new()
                {
                    ["width"] = instance.Width.ToLoroValue(),
                    ["height"] = instance.Height.ToLoroValue(),
                });
            }
        }
        internal sealed partial class Stroke : IDisposable
        {
            /// <inheritdoc />
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds this type to a new underlying LoroMap and propagates the update.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                // Stroke rebinds its four members before disposing the old map, and skips the
                // disposal when the same map is passed again.
                var old = _map;
                _map = value;
                Style_.UpdateMap(_map);
                Width_.UpdateMap(_map);
                Color_.UpdateMap(_map);
                Enable_.UpdateMap(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Updates this type in response to a Loro InternalMap mutation.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                // Stroke forwards the mutation update to all four members before the old map is
                // released.
                Style_.UpdateMapOnInternalMapUpdate(_map);
                Width_.UpdateMapOnInternalMapUpdate(_map);
                Color_.UpdateMapOnInternalMapUpdate(_map);
                Enable_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }
        }
    }
}
