/*
 * Defines entity classes whose state lives in a LoroMap, each exposing its values as observable
 * properties tied to string keys in that map. A constructor stores the map first, creates one
 * property or collection object per value with a key and the map, and merges their change streams
 * into a single WhenChangeHappens. Later map swaps go through UpdateMap or
 * UpdateMapOnInternalMapUpdate, which store the new map and pass it to every property. OnDiff
 * hands the same path and diff to every property. Dispose tears down the properties, then the held
 * map, then any disposables registered from outside.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IGraphics : IEntity
{
    public partial class Types
    {
        /// <summary>
        /// Wraps one union-typed property built with the effect-type factory, so every map swap,
        /// diff, change signal and disposal of this entity goes to or comes from that single
        /// property.
        /// </summary>
        internal sealed class BackgroundEffect : IBackgroundEffect, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            /// <summary>
            /// The map currently backing this entity. It is replaced on each UpdateMap call, and
            /// Dispose disposes whichever map is held at that moment, which may be one passed in by
            /// the caller rather than created here.
            /// </summary>
            private LoroMap _map;
            /// <summary>
            /// Collects disposables tied to this entity's lifetime through
            /// RegisterLinkedDisposable; Dispose releases them last.
            /// </summary>
            private CompositeDisposable _linkedDisposables;
            /// <summary>
            /// Kept as the concrete type so this class can call UpdateMap, OnDiff and Dispose on
            /// it, while the public EffectType getter hands out only the narrower interface.
            /// </summary>
            private UnionObservableProperty<IBackgroundEffect.Types.IEffectType> EffectType_;

            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                // The field is set before the property is rebound, so the entity's LoroMap getter
                // already returns the new map once the property has it.
                _map = value;
                EffectType_.UpdateMap(_map);
            }

            /// <summary>
            /// Same rebinding as UpdateMap, but through the property's
            /// UpdateMapOnInternalMapUpdate; which of the two a caller picks decides which method
            /// the property receives.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                EffectType_.UpdateMapOnInternalMapUpdate(_map);
            }

            /// <summary>
            /// Creates a fresh, empty LoroMap and chains to the map constructor; Dispose will later
            /// dispose that map along with everything else.
            /// </summary>
            public BackgroundEffect() : this(new LoroMap())
            {
            }

            public BackgroundEffect(LoroMap values)
            {
                _map = values;
                // LoroMap here is the getter over _map, so this line depends on _map being
                // assigned just above; if moved earlier, the property would be handed null.
                EffectType_ = new UnionObservableProperty<IBackgroundEffect.Types.IEffectType>("EffectType__union", LoroMap, new IBackgroundEffect.Types.EffectTypeFactory());
                _linkedDisposables = new CompositeDisposable();
                // Merge over a single source just relays it. The stream is built once from the
                // property object, and UpdateMap rebinds that same object instead of replacing it,
                // so subscribers keep receiving changes after a map swap.
                WhenChangeHappens = Observable.Merge(EffectType_.WhenChangeHappens);
            }

            public void Dispose()
            {
                EffectType_.Dispose();
                // Disposes the map currently held, after the property that was bound to it and
                // before the linked disposables.
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                // The span is passed straight down within this call, since a ReadOnlySpan cannot
                // be stored in a field or captured by a lambda.
                EffectType_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                // With Rx's CompositeDisposable, an item added after the composite has been
                // disposed is disposed immediately instead of being kept.
                _linkedDisposables.Add(disposable);
            }

            /// <summary>
            /// Assigned only in the constructor and never reassigned, so one subscription lasts for
            /// the entity's lifetime across map swaps.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens { get; }

            public IComplexObservableProperty<IBackgroundEffect.Types.IEffectType> EffectType => EffectType_;
        }

        /// <summary>
        /// Four double properties, each handled the same way. A fifth would have to be added to
        /// UpdateMap, UpdateMapOnInternalMapUpdate, the constructor's Merge, Dispose and OnDiff, or
        /// it would miss map swaps, change signals, disposal or diffs.
        /// </summary>
        internal sealed class EdgeInsets : IEdgeInsets, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private DoubleObservableProperty Left_;
            private DoubleObservableProperty Right_;
            private DoubleObservableProperty Top_;
            private DoubleObservableProperty Bottom_;

            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                // Field first, then each property in declaration order, matching the order used by
                // the other per-property lists in this class.
                _map = value;
                Left_.UpdateMap(_map);
                Right_.UpdateMap(_map);
                Top_.UpdateMap(_map);
                Bottom_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Left_.UpdateMapOnInternalMapUpdate(_map);
                Right_.UpdateMapOnInternalMapUpdate(_map);
                Top_.UpdateMapOnInternalMapUpdate(_map);
                Bottom_.UpdateMapOnInternalMapUpdate(_map);
            }

            public EdgeInsets() : this(new LoroMap())
            {
            }

            public EdgeInsets(LoroMap values)
            {
                _map = values;
                // Each property gets its key string and the entity's map; changing a key ties the
                // property to a different entry of that map.
                Left_ = new DoubleObservableProperty("left__1", LoroMap);
                Right_ = new DoubleObservableProperty("right__2", LoroMap);
                Top_ = new DoubleObservableProperty("top__3", LoroMap);
                Bottom_ = new DoubleObservableProperty("bottom__4", LoroMap);
                _linkedDisposables = new CompositeDisposable();
                // Any signal from any of the four properties is forwarded, so a Top signal
                // followed by a Left signal reaches subscribers as two Units that do not say which
                // side changed.
                WhenChangeHappens = Observable.Merge(Left_.WhenChangeHappens, Right_.WhenChangeHappens, Top_.WhenChangeHappens, Bottom_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Left_.Dispose();
                Right_.Dispose();
                Top_.Dispose();
                Bottom_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                // The entity does not inspect the path itself; every property receives every diff,
                // including those that concern its siblings.
                Left_.OnDiff(path, diff);
                Right_.OnDiff(path, diff);
                Top_.OnDiff(path, diff);
                Bottom_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<double> Left => Left_;

            public IObservableProperty<double> Right => Right_;

            public IObservableProperty<double> Top => Top_;

            public IObservableProperty<double> Bottom => Bottom_;
        }

        /// <summary>
        /// Sixteen properties: scalars, a Guid, a Rect stored through converters, nested entities
        /// built by EntityFactory, an enum and a union mask. All follow the same bind, diff and
        /// dispose pattern.
        /// </summary>
        internal sealed class Element : IElement, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private GuidObservableProperty Uuid_;
            private StringObservableProperty Name_;
            /// <summary>
            /// Atomic property: the Rect is read and written through the RectExtension Deserialize
            /// and Serialize functions passed in the constructor.
            /// </summary>
            private AtomicObservableProperty<Rect> Bounds_;
            private DoubleObservableProperty Rotation_;
            private DoubleObservableProperty Opacity_;
            private BoolObservableProperty Locked_;
            private BoolObservableProperty AspectRatioLocked_;
            /// <summary>
            /// Complex properties hold nested entities, created by the factory passed in the
            /// constructor.
            /// </summary>
            private ComplexObservableProperty<IPath> Path_;
            private ComplexObservableProperty<IFill> Fill_;
            private ComplexObservableProperty<IStroke> Stroke_;
            private ComplexObservableProperty<IShadow> Shadow_;
            private ComplexObservableProperty<IFeather> Feather_;
            private ComplexObservableProperty<IText> Text_;
            private EnumObservableProperty<IElement.Types.FlipMode> FlipMode_;
            private BoolObservableProperty Hidden_;
            private UnionObservableProperty<IElement.Types.IMask> Mask_;

            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                // Each of the sixteen properties has to appear here; a property left out of this
                // list would not receive the new map.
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
                Mask_.UpdateMap(_map);
            }

            /// <summary>
            /// Mirrors UpdateMap call for call but uses each property's
            /// UpdateMapOnInternalMapUpdate, so the two lists must be kept in step whenever
            /// properties are added or removed.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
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
                Mask_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Element() : this(new LoroMap())
            {
            }

            public Element(LoroMap values)
            {
                _map = values;
                // Keys follow a name plus suffix number pattern. The suffixes run from 1 to 16 but
                // skip 14, and the mask uses a union key instead.
                Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
                Name_ = new StringObservableProperty("name__2", LoroMap);
                // The RectExtension converter pair decides how a Rect is stored, not this class.
                Bounds_ = new AtomicObservableProperty<Rect>("bounds__3", LoroMap, RectExtension.Deserialize, RectExtension.Serialize);
                Rotation_ = new DoubleObservableProperty("rotation__4", LoroMap);
                Opacity_ = new DoubleObservableProperty("opacity__5", LoroMap);
                Locked_ = new BoolObservableProperty("locked__6", LoroMap);
                AspectRatioLocked_ = new BoolObservableProperty("aspect_ratio_locked__7", LoroMap);
                // Each complex property gets its own new EntityFactory; only the type parameter
                // and key differ across these six lines.
                Path_ = new ComplexObservableProperty<IPath>("path__8", LoroMap, new EntityFactory());
                Fill_ = new ComplexObservableProperty<IFill>("fill__9", LoroMap, new EntityFactory());
                Stroke_ = new ComplexObservableProperty<IStroke>("stroke__10", LoroMap, new EntityFactory());
                Shadow_ = new ComplexObservableProperty<IShadow>("shadow__11", LoroMap, new EntityFactory());
                Feather_ = new ComplexObservableProperty<IFeather>("feather__12", LoroMap, new EntityFactory());
                Text_ = new ComplexObservableProperty<IText>("text__13", LoroMap, new EntityFactory());
                FlipMode_ = new EnumObservableProperty<IElement.Types.FlipMode>("flipMode__15", LoroMap);
                Hidden_ = new BoolObservableProperty("hidden__16", LoroMap);
                // The mask uses MaskFactory from IElement.Types rather than EntityFactory,
                // matching its union type.
                Mask_ = new UnionObservableProperty<IElement.Types.IMask>("Mask__union", LoroMap, new IElement.Types.MaskFactory());
                _linkedDisposables = new CompositeDisposable();
                // Sixteen sources are merged into one stream of Units, so a subscriber cannot tell
                // which property changed and must read the ones it cares about.
                WhenChangeHappens = Observable.Merge(
                    Uuid_.WhenChangeHappens,
                    Name_.WhenChangeHappens,
                    Bounds_.WhenChangeHappens,
                    Rotation_.WhenChangeHappens,
                    Opacity_.WhenChangeHappens,
                    Locked_.WhenChangeHappens,
                    AspectRatioLocked_.WhenChangeHappens,
                    Path_.WhenChangeHappens,
                    Fill_.WhenChangeHappens,
                    Stroke_.WhenChangeHappens,
                    Shadow_.WhenChangeHappens,
                    Feather_.WhenChangeHappens,
                    Text_.WhenChangeHappens,
                    FlipMode_.WhenChangeHappens,
                    Hidden_.WhenChangeHappens,
                    Mask_.WhenChangeHappens);
            }

            /// <summary>
            /// Properties go first in field order, then the map, then linked disposables; a new
            /// property belongs before the LoroMap line to keep that pattern.
            /// </summary>
            public void Dispose()
            {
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
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Diffs fan out to all sixteen properties in field order within this one call.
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

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            /// <summary>
            /// The public getters expose only interfaces, so UpdateMap, OnDiff and Dispose on the
            /// concrete property objects can be reached only from inside this class.
            /// </summary>
            public IObservableProperty<Guid> Uuid => Uuid_;

            public IObservableProperty<string> Name => Name_;

            public IObservableProperty<Rect> Bounds => Bounds_;

            public IObservableProperty<double> Rotation => Rotation_;

            public IObservableProperty<double> Opacity => Opacity_;

            public IObservableProperty<bool> Locked => Locked_;

            public IObservableProperty<bool> AspectRatioLocked => AspectRatioLocked_;

            public IComplexObservableProperty<IPath> Path => Path_;

            public IComplexObservableProperty<IFill> Fill => Fill_;

            public IComplexObservableProperty<IStroke> Stroke => Stroke_;

            public IComplexObservableProperty<IShadow> Shadow => Shadow_;

            public IComplexObservableProperty<IFeather> Feather => Feather_;

            public IComplexObservableProperty<IText> Text => Text_;

            public IObservableProperty<IElement.Types.FlipMode> FlipMode => FlipMode_;

            public IObservableProperty<bool> Hidden => Hidden_;

            public IComplexObservableProperty<IElement.Types.IMask> Mask => Mask_;
        }

        /// <summary>
        /// Three plain properties: an enum style, a double radius and a bool enable flag, handled
        /// with the same pattern as the other entities.
        /// </summary>
        internal sealed class Feather : IFeather, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private EnumObservableProperty<IFeather.Types.Style> Style_;
            private DoubleObservableProperty Radius_;
            private BoolObservableProperty Enable_;

            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Style_.UpdateMap(_map);
                Radius_.UpdateMap(_map);
                Enable_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Style_.UpdateMapOnInternalMapUpdate(_map);
                Radius_.UpdateMapOnInternalMapUpdate(_map);
                Enable_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Feather() : this(new LoroMap())
            {
            }

            public Feather(LoroMap values)
            {
                _map = values;
                Style_ = new EnumObservableProperty<IFeather.Types.Style>("style__1", LoroMap);
                Radius_ = new DoubleObservableProperty("radius__2", LoroMap);
                Enable_ = new BoolObservableProperty("enable__3", LoroMap);
                _linkedDisposables = new CompositeDisposable();
                // A Radius signal followed by an Enable signal reaches subscribers as two separate
                // Units.
                WhenChangeHappens = Observable.Merge(Style_.WhenChangeHappens, Radius_.WhenChangeHappens, Enable_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Style_.Dispose();
                Radius_.Dispose();
                Enable_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Style_.OnDiff(path, diff);
                Radius_.OnDiff(path, diff);
                Enable_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<IFeather.Types.Style> Style => Style_;

            public IObservableProperty<double> Radius => Radius_;

            public IObservableProperty<bool> Enable => Enable_;
        }

        /// <summary>
        /// Pairs an enable flag with a union fill type built by FillTypeFactory. The flag's key
        /// carries suffix 4, while the union uses its own union key.
        /// </summary>
        internal sealed class Fill : IFill, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private BoolObservableProperty Enable_;
            private UnionObservableProperty<IFill.Types.IFillType> FillType_;

            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Enable_.UpdateMap(_map);
                FillType_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Enable_.UpdateMapOnInternalMapUpdate(_map);
                FillType_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Fill() : this(new LoroMap())
            {
            }

            public Fill(LoroMap values)
            {
                _map = values;
                Enable_ = new BoolObservableProperty("enable__4", LoroMap);
                FillType_ = new UnionObservableProperty<IFill.Types.IFillType>("FillType__union", LoroMap, new IFill.Types.FillTypeFactory());
                _linkedDisposables = new CompositeDisposable();
                // Either the flag or the union signalling produces one Unit downstream.
                WhenChangeHappens = Observable.Merge(Enable_.WhenChangeHappens, FillType_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Enable_.Dispose();
                FillType_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Enable_.OnDiff(path, diff);
                FillType_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<bool> Enable => Enable_;

            public IComplexObservableProperty<IFill.Types.IFillType> FillType => FillType_;
        }

        /// <summary>
        /// Combines an enum type, two doubles and a collection of colour stops. The collection is
        /// rebound, diffed and disposed alongside the properties.
        /// </summary>
        internal sealed class Gradient : IGradient, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private EnumObservableProperty<IGradient.Types.Type> Type_;
            private DoubleObservableProperty Angle_;
            private DoubleObservableProperty Length_;
            /// <summary>
            /// A collection rather than a single property: it is exposed as IComplexCollection and
            /// builds each stop entity with EntityFactory.
            /// </summary>
            private MapCollection<IGradient.Types.IColorStop> Stops_;

            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Type_.UpdateMap(_map);
                Angle_.UpdateMap(_map);
                Length_.UpdateMap(_map);
                Stops_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Type_.UpdateMapOnInternalMapUpdate(_map);
                Angle_.UpdateMapOnInternalMapUpdate(_map);
                Length_.UpdateMapOnInternalMapUpdate(_map);
                Stops_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Gradient() : this(new LoroMap())
            {
            }

            public Gradient(LoroMap values)
            {
                _map = values;
                Type_ = new EnumObservableProperty<IGradient.Types.Type>("type__1", LoroMap);
                Angle_ = new DoubleObservableProperty("angle__2", LoroMap);
                Length_ = new DoubleObservableProperty("length__3", LoroMap);
                // MapCollection takes the map before the key, the reverse of the property
                // constructors, and is given the stops key of this entity's map.
                Stops_ = new MapCollection<IGradient.Types.IColorStop>(LoroMap, "stops__4", new EntityFactory());
                _linkedDisposables = new CompositeDisposable();
                // Stops_ contributes its own change stream, so subscribers also hear about
                // collection changes, not only the three scalar properties.
                WhenChangeHappens = Observable.Merge(Type_.WhenChangeHappens, Angle_.WhenChangeHappens, Length_.WhenChangeHappens, Stops_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Type_.Dispose();
                Angle_.Dispose();
                Length_.Dispose();
                Stops_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Type_.OnDiff(path, diff);
                Angle_.OnDiff(path, diff);
                Length_.OnDiff(path, diff);
                Stops_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<IGradient.Types.Type> Type => Type_;

            public IObservableProperty<double> Angle => Angle_;

            public IObservableProperty<double> Length => Length_;

            public IComplexCollection<IGradient.Types.IColorStop> Stops => Stops_;
        }

        /// <summary>
        /// Holds a closed flag, a collection of bezier points and an atomic Shape value read and
        /// written through the ShapeExtension converter pair.
        /// </summary>
        internal sealed class Path : IPath, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private BoolObservableProperty Closed_;
            private MapCollection<IPath.Types.IBezierPoint> Points_;
            private AtomicObservableProperty<IPath.Types.Shape> Shape_;

            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Closed_.UpdateMap(_map);
                Points_.UpdateMap(_map);
                Shape_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Closed_.UpdateMapOnInternalMapUpdate(_map);
                Points_.UpdateMapOnInternalMapUpdate(_map);
                Shape_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Path() : this(new LoroMap())
            {
            }

            public Path(LoroMap values)
            {
                _map = values;
                Closed_ = new BoolObservableProperty("closed__1", LoroMap);
                Points_ = new MapCollection<IPath.Types.IBezierPoint>(LoroMap, "points__2", new EntityFactory());
                // Shape follows the same atomic pattern as Element's Bounds, with
                // IPath.Types.ShapeExtension supplying the stored form.
                Shape_ = new AtomicObservableProperty<IPath.Types.Shape>("shape__3", LoroMap, IPath.Types.ShapeExtension.Deserialize, IPath.Types.ShapeExtension.Serialize);
                _linkedDisposables = new CompositeDisposable();
                WhenChangeHappens = Observable.Merge(Closed_.WhenChangeHappens, Points_.WhenChangeHappens, Shape_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Closed_.Dispose();
                Points_.Dispose();
                Shape_.Dispose();
                // As in the other entities, the held map is disposed after the points collection
                // and both properties, and the registered disposables come after it.
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Closed_.OnDiff(path, diff);
                // The points collection gets the same path and diff as the scalar properties, in
                // the same call.
                Points_.OnDiff(path, diff);
                Shape_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<bool> Closed => Closed_;

            /// <summary>
            /// Callers get the collection interface; only this class holds the MapCollection and
            /// can rebind, diff or dispose it.
            /// </summary>
            public IComplexCollection<IPath.Types.IBezierPoint> Points => Points_;

            public IObservableProperty<IPath.Types.Shape> Shape => Shape_;
        }
    }
}
