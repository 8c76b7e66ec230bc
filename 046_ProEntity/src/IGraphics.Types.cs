/*
 * Defines five nested record types (background effect, edge insets, element, feather, fill) that
 * each expose the entries of one LoroMap as typed observable properties, one property object per
 * map key. Every type holds the current map in _map and rebinds all of its property objects
 * whenever that map is replaced, disposing the replaced map afterwards. Property objects report
 * changes back through AttachChangeSink, so a change flows from a property into OnChildChanged, up
 * to the owner's own change sink and out through WhenFieldChanges. Diffs, parent connection and
 * disposal are fanned out to every property in a fixed declaration order.
 */
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;

namespace Pro.Entity;
public partial interface IGraphics : IDisposable
{
    public partial class Types
    {
        internal sealed partial class BackgroundEffect : IDisposable
        {
            /// <summary>
            /// Always returns whatever map was last installed by the constructor, UpdateMap,
            /// UpdateMapOnInternalMapUpdate or WriteInto, so callers must not cache it across those
            /// calls.
            /// </summary>
            public LoroMap LoroMap => _map;
            /// <summary>
            /// Replaces the backing map and rebinds the effect-type property to it; this object
            /// takes ownership of value and disposes the map it held before.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                // The old map is kept until the property has been moved off it, because disposing
                // it first would leave the property bound to a disposed map.
                var old = _map;
                _map = value;
                EffectType_.UpdateMap(_map);
                // Passing the map already held is allowed: the reference check skips the disposal,
                // which would otherwise destroy the live map. For example, UpdateMap(A) while
                // holding A rebinds the property to A and disposes nothing.
                if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Same swap-then-dispose sequence as UpdateMap, but it calls the property's
            /// UpdateMapOnInternalMapUpdate variant instead.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                EffectType_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Installs value as the backing map and asks the property to write its value into it,
            /// then disposes the previous map unless it is the same instance.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                EffectType_.WriteInto(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Starts from a fresh empty LoroMap with no parent; Connect can supply the parent
            /// later.
            /// </summary>
            public BackgroundEffect(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) { }
            /// <summary>
            /// The map passed here becomes owned by this object and is disposed in Dispose. _map
            /// must be assigned before the property is created, because the property is built from
            /// LoroMap, which reads _map.
            /// </summary>
            public BackgroundEffect(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // The union property is given a factory built from the same values factory and
                // scheduler, which it uses for the effect-type variants.
                EffectType_ = new global::Pro.Entity.Properties.OptionalUnionObservableProperty<IGraphics.Types.IBackgroundEffect.Types.IEffectType>("EffectType", LoroMap, new IGraphics.Types.IBackgroundEffect.Types.EffectTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                // The composite must exist before any call to RegisterLinkedDisposable or
                // ReleaseLinkedDisposables.
                _linkedDisposables = new CompositeDisposable();
                // The change name passed here is what WhenFieldChanges emits when this property
                // changes.
                EffectType_.AttachChangeSink(this, "EffectType");
            }
            /// <summary>
            /// Hands the parent to the child property, so an instance built without a parent can be
            /// attached afterwards.
            /// </summary>
            public void Connect(IParent parent)
            {
                EffectType_.Connect(parent);
            }
            /// <summary>
            /// The order is linked disposables, then the property, then the owned map, then
            /// completion of the field-change stream, so subscribers see completion only after
            /// everything has been released.
            /// </summary>
            public void Dispose()
            {
                // Cancel linked disposables.
                _linkedDisposables.Dispose();
                EffectType_.Dispose();
                // This disposes the map currently held, which may be one installed later by
                // UpdateMap rather than the one given to the constructor.
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// The same path and diff are forwarded unchanged to the property; no filtering happens
            /// at this level.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                EffectType_.OnDiff(path, diff);
            }
            /// <summary>
            /// The returned handle comes from LinkedDisposableEntry.Register over this object's
            /// composite.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }
            /// <summary>
            /// When reusable is true, Clear disposes the registered items but keeps the composite
            /// open for new registrations. When it is false, the composite itself is disposed, and
            /// with Rx's CompositeDisposable any item added later is disposed immediately. The call
            /// is then forwarded to the union property.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable) { _linkedDisposables.Clear(); } else { _linkedDisposables.Dispose(); }
                EffectType_.ReleaseLinkedDisposables(reusable);
            }
            /// <summary>
            /// Connects this object upward: its own changes are reported to sink under name.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
            /// <summary>
            /// Called when a child property changes. It first notifies the upward sink, then emits
            /// the child's name on the field-change subject. The volatile read picks up a subject
            /// created on another thread, and if nobody has observed yet the field is null and the
            /// emission is skipped.
            /// </summary>
            public void OnChildChanged(string name) { __changeSink.Notify(); Volatile.Read(in __fieldChanges)?.OnNext(name); }
            /// <summary>
            /// The field is passed by ref so the FieldChanges helper can manage the subject stored
            /// in __fieldChanges.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
            /// <summary>
            /// Emits one Unit per field-change notification; several changes produce several
            /// signals with no merging.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            /// <summary>
            /// Exposed through the complex-property interface, so callers get the union value
            /// without access to the concrete property class.
            /// </summary>
            public global::Pro.Entity.Properties.IComplexObservableProperty<IGraphics.Types.IBackgroundEffect.Types.IEffectType> EffectType => EffectType_;
        }
        internal sealed partial class EdgeInsets : IDisposable
        {
            /// <summary>
            /// Backing map for the four inset values; it changes identity whenever a new map is
            /// installed.
            /// </summary>
            public LoroMap LoroMap => _map;
            /// <summary>
            /// Rebinds left, right, top and bottom to the new map in that order. Only after all
            /// four have moved is the old map disposed, unless it is the same instance.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                Left_.UpdateMap(_map);
                Right_.UpdateMap(_map);
                Top_.UpdateMap(_map);
                // Worked case: while holding map A, UpdateMap(B) leaves all four insets bound to B
                // and then disposes A. Calling UpdateMap(B) again disposes nothing.
                Bottom_.UpdateMap(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Mirrors UpdateMap but uses each property's internal-update rebinding path.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                Left_.UpdateMapOnInternalMapUpdate(_map);
                Right_.UpdateMapOnInternalMapUpdate(_map);
                Top_.UpdateMapOnInternalMapUpdate(_map);
                Bottom_.UpdateMapOnInternalMapUpdate(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Each inset writes its value into the new map before the previous map is released.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                Left_.WriteInto(_map);
                Right_.WriteInto(_map);
                Top_.WriteInto(_map);
                Bottom_.WriteInto(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Produces insets over a new empty map with no parent attached.
            /// </summary>
            public EdgeInsets(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) { }
            /// <summary>
            /// Takes ownership of values. The four double properties are created against it and
            /// share the scheduler and error reporter from the values factory.
            /// </summary>
            public EdgeInsets(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // Map keys are lowercase ("left", "right", "top", "bottom"), while the change
                // names attached below are capitalized, so WhenFieldChanges emits "Left" rather
                // than "left".
                Left_ = new global::Pro.Entity.Properties.DoubleObservableProperty("left", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Right_ = new global::Pro.Entity.Properties.DoubleObservableProperty("right", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Top_ = new global::Pro.Entity.Properties.DoubleObservableProperty("top", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Bottom_ = new global::Pro.Entity.Properties.DoubleObservableProperty("bottom", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                // Each attachment routes that property's change into OnChildChanged under the
                // given name.
                Left_.AttachChangeSink(this, "Left");
                Right_.AttachChangeSink(this, "Right");
                Top_.AttachChangeSink(this, "Top");
                Bottom_.AttachChangeSink(this, "Bottom");
            }
            /// <summary>
            /// Every inset receives the same parent.
            /// </summary>
            public void Connect(IParent parent)
            {
                Left_.Connect(parent);
                Right_.Connect(parent);
                Top_.Connect(parent);
                Bottom_.Connect(parent);
            }
            /// <summary>
            /// Releases linked items, the four properties and the owned map, and completes the
            /// change stream last.
            /// </summary>
            public void Dispose()
            {
                // Cancel linked disposables.
                _linkedDisposables.Dispose();
                Left_.Dispose();
                Right_.Dispose();
                Top_.Dispose();
                Bottom_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// Each of the four properties sees every diff; which one applies it is decided inside
            /// the property.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Left_.OnDiff(path, diff);
                Right_.OnDiff(path, diff);
                Top_.OnDiff(path, diff);
                Bottom_.OnDiff(path, diff);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }
            /// <summary>
            /// This clears or disposes only this object's own composite, because EdgeInsets has no
            /// complex child properties to forward to.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable) { _linkedDisposables.Clear(); } else { _linkedDisposables.Dispose(); }
            }
            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
            /// <summary>
            /// For example, a change to the top inset arrives here as "Top": the parent sink is
            /// notified, then "Top" goes to WhenFieldChanges and a Unit to WhenChangeHappens.
            /// </summary>
            public void OnChildChanged(string name) { __changeSink.Notify(); Volatile.Read(in __fieldChanges)?.OnNext(name); }
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            /// <summary>
            /// The public accessors expose the properties through their read interfaces, never the
            /// concrete property objects.
            /// </summary>
            public global::Pro.Entity.Properties.IObservableProperty<double> Left => Left_;
            public global::Pro.Entity.Properties.IObservableProperty<double> Right => Right_;
            public global::Pro.Entity.Properties.IObservableProperty<double> Top => Top_;
            public global::Pro.Entity.Properties.IObservableProperty<double> Bottom => Bottom_;
        }
        internal sealed partial class Element : IDisposable
        {
            /// <summary>
            /// Backing map for all sixteen element properties.
            /// </summary>
            public LoroMap LoroMap => _map;
            /// <summary>
            /// Rebinds all sixteen properties in declaration order, uuid through mask. The previous
            /// map is disposed only after the last one (mask) has moved, unless it is the same
            /// instance.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                Uuid_.UpdateMap(_map);
                Name_.UpdateMap(_map);
                Bounds_.UpdateMap(_map);
                Rotation_.UpdateMap(_map);
                Opacity_.UpdateMap(_map);
                Locked_.UpdateMap(_map);
                AspectRatioLocked_.UpdateMap(_map);
                Path_.UpdateMap(_map);
                Fill_.UpdateMap(_map);
                Stroke_.UpdateMap(_map);
                Shadow_.UpdateMap(_map);
                Feather_.UpdateMap(_map);
                Text_.UpdateMap(_map);
                FlipMode_.UpdateMap(_map);
                Hidden_.UpdateMap(_map);
                // Disposal is held back until after the mask property is rebound, so no property
                // still points at the old map when it is released.
                Mask_.UpdateMap(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Same sixteen-property rebinding through the internal-update variant, followed by the
            /// same conditional disposal.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                Uuid_.UpdateMapOnInternalMapUpdate(_map);
                Name_.UpdateMapOnInternalMapUpdate(_map);
                Bounds_.UpdateMapOnInternalMapUpdate(_map);
                Rotation_.UpdateMapOnInternalMapUpdate(_map);
                Opacity_.UpdateMapOnInternalMapUpdate(_map);
                Locked_.UpdateMapOnInternalMapUpdate(_map);
                AspectRatioLocked_.UpdateMapOnInternalMapUpdate(_map);
                Path_.UpdateMapOnInternalMapUpdate(_map);
                Fill_.UpdateMapOnInternalMapUpdate(_map);
                Stroke_.UpdateMapOnInternalMapUpdate(_map);
                Shadow_.UpdateMapOnInternalMapUpdate(_map);
                Feather_.UpdateMapOnInternalMapUpdate(_map);
                Text_.UpdateMapOnInternalMapUpdate(_map);
                FlipMode_.UpdateMapOnInternalMapUpdate(_map);
                Hidden_.UpdateMapOnInternalMapUpdate(_map);
                Mask_.UpdateMapOnInternalMapUpdate(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Writes every element property into value in declaration order, then releases the old
            /// map unless it is value itself.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                Uuid_.WriteInto(_map);
                Name_.WriteInto(_map);
                Bounds_.WriteInto(_map);
                Rotation_.WriteInto(_map);
                Opacity_.WriteInto(_map);
                Locked_.WriteInto(_map);
                AspectRatioLocked_.WriteInto(_map);
                Path_.WriteInto(_map);
                Fill_.WriteInto(_map);
                Stroke_.WriteInto(_map);
                Shadow_.WriteInto(_map);
                Feather_.WriteInto(_map);
                Text_.WriteInto(_map);
                FlipMode_.WriteInto(_map);
                Hidden_.WriteInto(_map);
                Mask_.WriteInto(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Creates an element over an empty map with no parent.
            /// </summary>
            public Element(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) { }
            /// <summary>
            /// Builds one property per map key from the owned values map. Scalars, enums and the
            /// rectangle use the scheduler and error reporter directly; complex properties also
            /// receive the values factory, and the mask union receives its own factory.
            /// </summary>
            public Element(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // The element identifier is stored under "uuid" as a Guid property.
                Uuid_ = new global::Pro.Entity.Properties.GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Name_ = new global::Pro.Entity.Properties.StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // The rectangle is read and written through the RectExtension Deserialize and
                // Serialize delegates, so it is handled as a single value under "bounds".
                Bounds_ = new global::Pro.Entity.Properties.AtomicObservableProperty<IGraphics.Types.Rect>("bounds", LoroMap, RectExtension.Deserialize, RectExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                Rotation_ = new global::Pro.Entity.Properties.DoubleObservableProperty("rotation", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Opacity_ = new global::Pro.Entity.Properties.DoubleObservableProperty("opacity", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Locked_ = new global::Pro.Entity.Properties.BoolObservableProperty("locked", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                AspectRatioLocked_ = new global::Pro.Entity.Properties.BoolObservableProperty("aspect_ratio_locked", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Complex properties receive the values factory itself, in addition to its error
                // reporter.
                Path_ = new global::Pro.Entity.Properties.ComplexObservableProperty<IGraphics.Types.IPath>("path", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                Fill_ = new global::Pro.Entity.Properties.ComplexObservableProperty<IGraphics.Types.IFill>("fill", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                Stroke_ = new global::Pro.Entity.Properties.ComplexObservableProperty<IGraphics.Types.IStroke>("stroke", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                Shadow_ = new global::Pro.Entity.Properties.ComplexObservableProperty<IGraphics.Types.IShadow>("shadow", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                Feather_ = new global::Pro.Entity.Properties.ComplexObservableProperty<IGraphics.Types.IFeather>("feather", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                Text_ = new global::Pro.Entity.Properties.ComplexObservableProperty<IGraphics.Types.IText>("text", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                // The flip mode key is camel-cased ("flipMode"), unlike the snake-cased
                // "aspect_ratio_locked" above; the exact strings are what the map is read and
                // written under.
                FlipMode_ = new global::Pro.Entity.Properties.EnumObservableProperty<IGraphics.Types.IElement.Types.FlipMode>("flipMode", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Hidden_ = new global::Pro.Entity.Properties.BoolObservableProperty("hidden", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // The mask is an optional union stored under "Mask", with variants supplied by a
                // MaskFactory built from the same values factory and scheduler.
                Mask_ = new global::Pro.Entity.Properties.OptionalUnionObservableProperty<IGraphics.Types.IElement.Types.IMask>("Mask", LoroMap, new IGraphics.Types.IElement.Types.MaskFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                // The change names follow the accessor names, for example "AspectRatioLocked" for
                // the key "aspect_ratio_locked".
                Uuid_.AttachChangeSink(this, "Uuid");
                Name_.AttachChangeSink(this, "Name");
                Bounds_.AttachChangeSink(this, "Bounds");
                Rotation_.AttachChangeSink(this, "Rotation");
                Opacity_.AttachChangeSink(this, "Opacity");
                Locked_.AttachChangeSink(this, "Locked");
                AspectRatioLocked_.AttachChangeSink(this, "AspectRatioLocked");
                Path_.AttachChangeSink(this, "Path");
                Fill_.AttachChangeSink(this, "Fill");
                Stroke_.AttachChangeSink(this, "Stroke");
                Shadow_.AttachChangeSink(this, "Shadow");
                Feather_.AttachChangeSink(this, "Feather");
                Text_.AttachChangeSink(this, "Text");
                FlipMode_.AttachChangeSink(this, "FlipMode");
                Hidden_.AttachChangeSink(this, "Hidden");
                Mask_.AttachChangeSink(this, "Mask");
            }
            /// <summary>
            /// The parent is propagated to all sixteen properties in declaration order.
            /// </summary>
            public void Connect(IParent parent)
            {
                Uuid_.Connect(parent);
                Name_.Connect(parent);
                Bounds_.Connect(parent);
                Rotation_.Connect(parent);
                Opacity_.Connect(parent);
                Locked_.Connect(parent);
                AspectRatioLocked_.Connect(parent);
                Path_.Connect(parent);
                Fill_.Connect(parent);
                Stroke_.Connect(parent);
                Shadow_.Connect(parent);
                Feather_.Connect(parent);
                Text_.Connect(parent);
                FlipMode_.Connect(parent);
                Hidden_.Connect(parent);
                Mask_.Connect(parent);
            }
            /// <summary>
            /// Linked disposables go first, then each property in declaration order, then the map,
            /// and finally the change stream is completed.
            /// </summary>
            public void Dispose()
            {
                // Cancel linked disposables.
                _linkedDisposables.Dispose();
                Uuid_.Dispose();
                Name_.Dispose();
                Bounds_.Dispose();
                Rotation_.Dispose();
                Opacity_.Dispose();
                Locked_.Dispose();
                AspectRatioLocked_.Dispose();
                Path_.Dispose();
                Fill_.Dispose();
                Stroke_.Dispose();
                Shadow_.Dispose();
                Feather_.Dispose();
                Text_.Dispose();
                FlipMode_.Dispose();
                Hidden_.Dispose();
                Mask_.Dispose();
                // Disposes the map held at this moment, which becomes this object's responsibility
                // once it is installed.
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// Broadcasts the diff to every property without inspecting the path here.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Uuid_.OnDiff(path, diff);
                Name_.OnDiff(path, diff);
                Bounds_.OnDiff(path, diff);
                Rotation_.OnDiff(path, diff);
                Opacity_.OnDiff(path, diff);
                Locked_.OnDiff(path, diff);
                AspectRatioLocked_.OnDiff(path, diff);
                Path_.OnDiff(path, diff);
                Fill_.OnDiff(path, diff);
                Stroke_.OnDiff(path, diff);
                Shadow_.OnDiff(path, diff);
                Feather_.OnDiff(path, diff);
                Text_.OnDiff(path, diff);
                FlipMode_.OnDiff(path, diff);
                Hidden_.OnDiff(path, diff);
                Mask_.OnDiff(path, diff);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }
            /// <summary>
            /// After clearing or disposing its own composite, the element forwards the same flag to
            /// its complex and union properties: path, fill, stroke, shadow, feather, text and
            /// mask. The scalar and enum properties are not called.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable) { _linkedDisposables.Clear(); } else { _linkedDisposables.Dispose(); }
                Path_.ReleaseLinkedDisposables(reusable);
                Fill_.ReleaseLinkedDisposables(reusable);
                Stroke_.ReleaseLinkedDisposables(reusable);
                Shadow_.ReleaseLinkedDisposables(reusable);
                Feather_.ReleaseLinkedDisposables(reusable);
                Text_.ReleaseLinkedDisposables(reusable);
                Mask_.ReleaseLinkedDisposables(reusable);
            }
            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
            /// <summary>
            /// A change to any of the sixteen properties surfaces here under its attached name
            /// before being relayed upward and to WhenFieldChanges subscribers.
            /// </summary>
            public void OnChildChanged(string name) { __changeSink.Notify(); Volatile.Read(in __fieldChanges)?.OnNext(name); }
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            /// <summary>
            /// Every accessor returns the concrete property behind a read interface; complex and
            /// union values use IComplexObservableProperty.
            /// </summary>
            public global::Pro.Entity.Properties.IObservableProperty<System.Guid> Uuid => Uuid_;
            public global::Pro.Entity.Properties.IObservableProperty<string> Name => Name_;
            public global::Pro.Entity.Properties.IObservableProperty<IGraphics.Types.Rect> Bounds => Bounds_;
            public global::Pro.Entity.Properties.IObservableProperty<double> Rotation => Rotation_;
            public global::Pro.Entity.Properties.IObservableProperty<double> Opacity => Opacity_;
            public global::Pro.Entity.Properties.IObservableProperty<bool> Locked => Locked_;
            public global::Pro.Entity.Properties.IObservableProperty<bool> AspectRatioLocked => AspectRatioLocked_;
            public global::Pro.Entity.Properties.IComplexObservableProperty<IGraphics.Types.IPath> Path => Path_;
            public global::Pro.Entity.Properties.IComplexObservableProperty<IGraphics.Types.IFill> Fill => Fill_;
            public global::Pro.Entity.Properties.IComplexObservableProperty<IGraphics.Types.IStroke> Stroke => Stroke_;
            public global::Pro.Entity.Properties.IComplexObservableProperty<IGraphics.Types.IShadow> Shadow => Shadow_;
            public global::Pro.Entity.Properties.IComplexObservableProperty<IGraphics.Types.IFeather> Feather => Feather_;
            public global::Pro.Entity.Properties.IComplexObservableProperty<IGraphics.Types.IText> Text => Text_;
            public global::Pro.Entity.Properties.IObservableProperty<IGraphics.Types.IElement.Types.FlipMode> FlipMode => FlipMode_;
            public global::Pro.Entity.Properties.IObservableProperty<bool> Hidden => Hidden_;
            public global::Pro.Entity.Properties.IComplexObservableProperty<IGraphics.Types.IElement.Types.IMask> Mask => Mask_;
        }
        internal sealed partial class Feather : IDisposable
        {
            /// <summary>
            /// Backing map for the feather style, radius and enable flag.
            /// </summary>
            public LoroMap LoroMap => _map;
            /// <summary>
            /// Rebinds style, radius and enable in that order, then disposes the previous map if a
            /// different one was passed.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                Style_.UpdateMap(_map);
                Radius_.UpdateMap(_map);
                Enable_.UpdateMap(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                Style_.UpdateMapOnInternalMapUpdate(_map);
                Radius_.UpdateMapOnInternalMapUpdate(_map);
                Enable_.UpdateMapOnInternalMapUpdate(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                Style_.WriteInto(_map);
                Radius_.WriteInto(_map);
                Enable_.WriteInto(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// A feather over a fresh empty map, with no parent until Connect is called.
            /// </summary>
            public Feather(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) { }
            public Feather(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // Style is an enum property, radius a double and enable a bool, stored under
                // lowercase keys.
                Style_ = new global::Pro.Entity.Properties.EnumObservableProperty<IGraphics.Types.IFeather.Types.Style>("style", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Radius_ = new global::Pro.Entity.Properties.DoubleObservableProperty("radius", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Enable_ = new global::Pro.Entity.Properties.BoolObservableProperty("enable", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                Style_.AttachChangeSink(this, "Style");
                Radius_.AttachChangeSink(this, "Radius");
                Enable_.AttachChangeSink(this, "Enable");
            }
            public void Connect(IParent parent)
            {
                Style_.Connect(parent);
                Radius_.Connect(parent);
                Enable_.Connect(parent);
            }
            /// <summary>
            /// Tears down linked items, then the three properties, then the owned map, and
            /// completes field changes last.
            /// </summary>
            public void Dispose()
            {
                // Cancel linked disposables.
                _linkedDisposables.Dispose();
                Style_.Dispose();
                Radius_.Dispose();
                Enable_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// All three properties receive every diff unchanged.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Style_.OnDiff(path, diff);
                Radius_.OnDiff(path, diff);
                Enable_.OnDiff(path, diff);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }
            /// <summary>
            /// There are no child records to forward to, so only this object's composite is cleared
            /// or disposed.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable) { _linkedDisposables.Clear(); } else { _linkedDisposables.Dispose(); }
            }
            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
            public void OnChildChanged(string name) { __changeSink.Notify(); Volatile.Read(in __fieldChanges)?.OnNext(name); }
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            /// <summary>
            /// The typed accessors expose each property through its read interface only.
            /// </summary>
            public global::Pro.Entity.Properties.IObservableProperty<IGraphics.Types.IFeather.Types.Style> Style => Style_;
            public global::Pro.Entity.Properties.IObservableProperty<double> Radius => Radius_;
            public global::Pro.Entity.Properties.IObservableProperty<bool> Enable => Enable_;
        }
        internal sealed partial class Fill : IDisposable
        {
            /// <summary>
            /// Backing map for the fill's enable flag and fill-type union.
            /// </summary>
            public LoroMap LoroMap => _map;
            /// <summary>
            /// Moves both properties to the new map before releasing the old one. Passing the
            /// current map is allowed and releases nothing.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                Enable_.UpdateMap(_map);
                FillType_.UpdateMap(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                Enable_.UpdateMapOnInternalMapUpdate(_map);
                FillType_.UpdateMapOnInternalMapUpdate(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                Enable_.WriteInto(_map);
                FillType_.WriteInto(_map); if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Creates a fill over an empty map with no parent.
            /// </summary>
            public Fill(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) { }
            public Fill(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                Enable_ = new global::Pro.Entity.Properties.BoolObservableProperty("enable", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // The fill type is an optional union stored under "FillType", with variants
                // supplied by a FillTypeFactory that shares this object's values factory and
                // scheduler.
                FillType_ = new global::Pro.Entity.Properties.OptionalUnionObservableProperty<IGraphics.Types.IFill.Types.IFillType>("FillType", LoroMap, new IGraphics.Types.IFill.Types.FillTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                Enable_.AttachChangeSink(this, "Enable");
                FillType_.AttachChangeSink(this, "FillType");
            }
            public void Connect(IParent parent)
            {
                Enable_.Connect(parent);
                FillType_.Connect(parent);
            }
            /// <summary>
            /// Follows the same order as the other types: linked items, then properties, then the
            /// owned map, then completion.
            /// </summary>
            public void Dispose()
            {
                // Cancel linked disposables.
                _linkedDisposables.Dispose();
                Enable_.Dispose();
                FillType_.Dispose();
                // The map disposed here is the one currently held, so a map replaced earlier has
                // already been disposed by the swap methods.
                LoroMap.Dispose();
                // Completing last means subscribers to WhenFieldChanges receive completion after
                // the fill's resources are gone.
                FieldChanges.Complete(ref __fieldChanges);
            }
        }
    }
}
