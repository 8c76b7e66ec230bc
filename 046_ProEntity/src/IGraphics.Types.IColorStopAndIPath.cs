using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Common;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface IGraphics
    {
        public partial class Types
        {
            public partial interface IGradient
            {
                public partial class Types
                {
                    /// <summary>
                    /// Kind of gradient; the stops hold colour, position and blend point.
                    /// </summary>
                    public enum Type
                    {
                        Linear,
                        Radial,
                        Angle
                    }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.Graphics.cs
                    internal sealed partial class ColorStop : IColorStop, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        /// <summary>
                        /// Rebinds this stop and all three properties to a new backing map. Every
                        /// property must be rebound, or it would keep reading and writing the old
                        /// map while the others use the new one.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            Color_.UpdateMap(_map);
                            Position_.UpdateMap(_map);
                            BlendPoint_.UpdateMap(_map);
                        }

                        /// <summary>
                        /// Same rebinding as UpdateMap, but each property is told the switch came
                        /// from an internal map update, so the properties can treat it differently
                        /// from an outside replacement.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            Color_.UpdateMapOnInternalMapUpdate(_map);
                            Position_.UpdateMapOnInternalMapUpdate(_map);
                            BlendPoint_.UpdateMapOnInternalMapUpdate(_map);
                        }


                        /// <summary>
                        /// Starts from an empty map, so every property begins with whatever its own
                        /// type treats as the missing value.
                        /// </summary>
                        public ColorStop(): this(new LoroMap())
                        {
                        }

                        /// <summary>
                        /// Wraps an existing map without copying it: the properties read and write
                        /// their keys in this map directly. The keys carry a numeric suffix, so
                        /// renaming one breaks reading of maps already stored under the old key.
                        /// </summary>
                        public ColorStop(LoroMap values)
                        {
                            _map = values;

                            Color_ = new AtomicObservableProperty<Color>(
                                    "color__1",
                                    LoroMap,
                                    ColorExtension.Deserialize,
                                    ColorExtension.Serialize
                                );
                            Position_ = new DoubleObservableProperty("position__2", LoroMap);
                            BlendPoint_ = new DoubleObservableProperty("blend_point__3", LoroMap);
                            _linkedDisposables = new ();

                            // One change stream for the whole stop; it emits a Unit whenever any
                            // of the three properties reports a change, and carries no detail of
                            // which one.
                            WhenChangeHappens = Observable.Merge(
                                    Color_.WhenChangeHappens,
                                    Position_.WhenChangeHappens,
                                    BlendPoint_.WhenChangeHappens
                                );
                        }

                        /// <summary>
                        /// Disposes the three properties, then the shared map, then anything added
                        /// through RegisterLinkedDisposable; a second call repeats every Dispose.
                        /// </summary>
                        public void Dispose()
                        {
                            Color_.Dispose();
                            Position_.Dispose();
                            BlendPoint_.Dispose();

                            // The backing map is disposed only after every property has released
                            // it, and linked disposables go last, so a registered disposable never
                            // outlives the map it was tied to.
                            LoroMap.Dispose();
                            _linkedDisposables.Dispose();
                        }

                        /// <summary>
                        /// Every diff is handed to all three properties in turn; each property
                        /// decides for itself whether the path concerns its key.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            Color_.OnDiff(path, diff);
                            Position_.OnDiff(path, diff);
                            BlendPoint_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// The added disposable is released together with this entity in Dispose.
                        /// </summary>
                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _linkedDisposables.Add(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens { get; }

                        public IObservableProperty<Color> Color => Color_;
                        public IObservableProperty<double> Position => Position_;
                        public IObservableProperty<double> BlendPoint => BlendPoint_;
                    }
#endif
                    public interface IColorStop : IEntity, IDisposable
                    {
                        IObservableProperty<Color> Color { get; }
                        IObservableProperty<double> Position { get; }
                        IObservableProperty<double> BlendPoint { get; }
                    }
                }
            }
        }

        public partial class Types
        {
            public partial interface IPath : IEntity, IDisposable
            {
                IObservableProperty<bool> Closed { get; }
                IComplexCollection<Types.IBezierPoint> Points { get; }
                IObservableProperty<Types.Shape> Shape { get; }

                public partial class Types
                {
                    public partial record Shape
                    {
                        /// <summary>
                        /// A shape pairs a kind with its extra data. The constructor does not check
                        /// that the data variant matches the kind.
                        /// </summary>
                        public Shape(Types.Type Type, Types.AdditionalData AdditionalData)
                        {
                            this.Type = Type;
                            this.AdditionalData = AdditionalData;
                        }
                        public Types.Type Type { get; init; }
                        public Types.AdditionalData AdditionalData { get; init; }
                        public partial class Types
                        {
#if LEGACY_ENTITY_GENERATION // older copy (keys with __N suffix); the built one is in IGraphics.Types.FillTypeCasesAndShapeTypes.cs
                            public partial record Arrow
                            {
                                public Arrow(Point Corner)
                                {
                                    this.Corner = Corner;
                                }
                                public Point Corner { get; init; }
                            }
                            internal static class ArrowExtension
                            {
                                

                                /// <summary>
                                /// Throws or fails through GetMap when "corner__1" is missing; the
                                /// key must match the one Serialize writes.
                                /// </summary>
                                internal static Types.Arrow Deserialize(Dictionary<string, LoroValue> map)
                                {
                                    return new Types.Arrow
                                    (
                                        Corner: PointExtension.Deserialize(map.GetMap("corner__1"))
                                    );
                                }

                                internal static Types.Arrow CreateDefault()
                                {
                                    return new Types.Arrow
                                    (
                                        Corner: PointExtension.CreateDefault()
                                    );
                                }

                                /// <summary>
                                /// Builds a temporary map only to take its deep value, so the
                                /// result is a plain value and not a live container.
                                /// </summary>
                                public static LoroValue Serialize(Types.Arrow instance)
                                {
                                    var map = new LoroMap();

                                    map.Insert("corner__1", PointExtension.Serialize(instance.Corner).AsValueLike());

                                    return map.GetDeepValue();
                                }

                            }
                            public partial record Polygon
                            {
                                public Polygon(uint NumberSides)
                                {
                                    this.NumberSides = NumberSides;
                                }
                                public uint NumberSides { get; init; }
                            }
                            internal static class PolygonExtension
                            {
                                

                                /// <summary>
                                /// Reads "number_sides__1" through GetUint; a stored value outside
                                /// the uint range depends on GetUint's handling.
                                /// </summary>
                                internal static Types.Polygon Deserialize(Dictionary<string, LoroValue> map)
                                {
                                    return new Types.Polygon
                                    (
                                        NumberSides: map.GetUint("number_sides__1")
                                    );
                                }

                                /// <summary>
                                /// A polygon starts with zero sides; anything drawing it has to
                                /// cope with that.
                                /// </summary>
                                internal static Types.Polygon CreateDefault()
                                {
                                    return new Types.Polygon
                                    (
                                        NumberSides: 0
                                    );
                                }

                                public static LoroValue Serialize(Types.Polygon instance)
                                {
                                    var map = new LoroMap();

                                    map.Insert("number_sides__1", instance.NumberSides.ToLoroValueLike());

                                    return map.GetDeepValue();
                                }

                            }
                            public partial record RoundedRectangle
                            {
                                public RoundedRectangle(double Roundness)
                                {
                                    this.Roundness = Roundness;
                                }
                                public double Roundness { get; init; }
                            }
                            internal static class RoundedRectangleExtension
                            {
                                

                                /// <summary>
                                /// The key "roundness__1" must stay in step with Serialize below.
                                /// </summary>
                                internal static Types.RoundedRectangle Deserialize(Dictionary<string, LoroValue> map)
                                {
                                    return new Types.RoundedRectangle
                                    (
                                        Roundness: map.GetDouble("roundness__1")
                                    );
                                }

                                /// <summary>
                                /// Zero roundness gives square corners by default.
                                /// </summary>
                                internal static Types.RoundedRectangle CreateDefault()
                                {
                                    return new Types.RoundedRectangle
                                    (
                                        Roundness: 0.0
                                    );
                                }

                                public static LoroValue Serialize(Types.RoundedRectangle instance)
                                {
                                    var map = new LoroMap();

                                    map.Insert("roundness__1", instance.Roundness.ToLoroValueLike());

                                    return map.GetDeepValue();
                                }

                            }
                            public partial record Star
                            {
                                public Star(double InnerRadius, uint NumberPoints)
                                {
                                    this.InnerRadius = InnerRadius;
                                    this.NumberPoints = NumberPoints;
                                }
                                public double InnerRadius { get; init; }
                                public uint NumberPoints { get; init; }
                            }
                            internal static class StarExtension
                            {
                                

                                /// <summary>
                                /// Both keys must match Serialize; the suffixes __1 and __2 give
                                /// the field order.
                                /// </summary>
                                internal static Types.Star Deserialize(Dictionary<string, LoroValue> map)
                                {
                                    return new Types.Star
                                    (
                                        InnerRadius: map.GetDouble("inner_radius__1"),
                                        NumberPoints: map.GetUint("number_points__2")
                                    );
                                }

                                /// <summary>
                                /// A star starts with zero inner radius and zero points.
                                /// </summary>
                                internal static Types.Star CreateDefault()
                                {
                                    return new Types.Star
                                    (
                                        InnerRadius: 0.0,
                                        NumberPoints: 0
                                    );
                                }

                                /// <summary>
                                /// Writes both fields into one map, for example inner radius 0.5
                                /// and 5 points give { "inner_radius__1": 0.5, "number_points__2":
                                /// 5 }.
                                /// </summary>
                                public static LoroValue Serialize(Types.Star instance)
                                {
                                    var map = new LoroMap();

                                    map.Insert("inner_radius__1", instance.InnerRadius.ToLoroValueLike());
                                    map.Insert("number_points__2", instance.NumberPoints.ToLoroValueLike());

                                    return map.GetDeepValue();
                                }

                            }
#endif
                            public abstract partial record AdditionalData
                            {
                                /// <summary>
                                /// Each variant writes its own payload plus a "__tag" entry naming
                                /// that variant, so a reader can choose the matching deserializer.
                                /// </summary>
                                internal abstract LoroValue Serialize();
#if LEGACY_ENTITY_GENERATION // older copy (keys with __N suffix); the built one is in IFill.cs
                                public partial record RoundedRectangle : AdditionalData
                                {
                                    public RoundedRectangle(IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangle _RoundedRectangle)
                                    {
                                        this._RoundedRectangle = _RoundedRectangle;
                                    }
                                    public IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangle _RoundedRectangle { get; init; }
                                    /// <summary>
                                    /// Produces { "rounded_rectangle__2": { "roundness__1": r },
                                    /// "__tag": "rounded_rectangle__2" }. The tag string has to
                                    /// equal the payload key exactly.
                                    /// </summary>
                                    internal override LoroValue Serialize()
                                    {
                                        var map = new LoroMap();

                                        map.Insert("rounded_rectangle__2", IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangleExtension.Serialize(_RoundedRectangle).AsValueLike());
                                        map.Insert("__tag", "rounded_rectangle__2".ToLoroValueLike());
                                        return map.GetDeepValue();
                                    }
                                }
#endif
                            }
                        }
                    }
                    /// <summary>
                    /// One path point with its two control points and a flag for whether the
                    /// segment is curved. All four values live in the one shared map, under keys
                    /// point__1 to curved__4.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.Graphics.cs
                    internal sealed class BezierPoint : IBezierPoint, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private LoroMap _map;
                        private CompositeDisposable _linkedDisposables;
                        private AtomicObservableProperty<Point> Point_;
                        private AtomicObservableProperty<Point> Q0_;
                        private AtomicObservableProperty<Point> Q1_;
                        private BoolObservableProperty Curved_;

                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Rebinds all four properties to the new map together, so none is left
                        /// pointing at the old one.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            Point_.UpdateMap(_map);
                            Q0_.UpdateMap(_map);
                            Q1_.UpdateMap(_map);
                            Curved_.UpdateMap(_map);
                        }

                        /// <summary>
                        /// Same as UpdateMap, but signals an internal map update to each property.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            Point_.UpdateMapOnInternalMapUpdate(_map);
                            Q0_.UpdateMapOnInternalMapUpdate(_map);
                            Q1_.UpdateMapOnInternalMapUpdate(_map);
                            Curved_.UpdateMapOnInternalMapUpdate(_map);
                        }


                        public BezierPoint(): this(new LoroMap())
                        {
                        }

                        /// <summary>
                        /// Uses the given map without copying it; Point, Q0 and Q1 are stored as
                        /// serialized Point values, each written as a whole.
                        /// </summary>
                        public BezierPoint(LoroMap values)
                        {
                            _map = values;

                            Point_ = new AtomicObservableProperty<Point>(
                                    "point__1",
                                    LoroMap,
                                    PointExtension.Deserialize,
                                    PointExtension.Serialize
                                );
                            Q0_ = new AtomicObservableProperty<Point>(
                                    "q0__2",
                                    LoroMap,
                                    PointExtension.Deserialize,
                                    PointExtension.Serialize
                                );
                            Q1_ = new AtomicObservableProperty<Point>(
                                    "q1__3",
                                    LoroMap,
                                    PointExtension.Deserialize,
                                    PointExtension.Serialize
                                );
                            Curved_ = new BoolObservableProperty("curved__4", LoroMap);
                            _linkedDisposables = new ();

                            // Emits once for a change to any of the four properties, with no hint
                            // of which one changed.
                            WhenChangeHappens = Observable.Merge(
                                    Point_.WhenChangeHappens,
                                    Q0_.WhenChangeHappens,
                                    Q1_.WhenChangeHappens,
                                    Curved_.WhenChangeHappens
                                );
                        }

                        /// <summary>
                        /// Properties are disposed first, then the map, then linked disposables, in
                        /// the same order as ColorStop.
                        /// </summary>
                        public void Dispose()
                        {
                            Point_.Dispose();
                            Q0_.Dispose();
                            Q1_.Dispose();
                            Curved_.Dispose();

                            LoroMap.Dispose();
                            _linkedDisposables.Dispose();
                        }

                        /// <summary>
                        /// Every diff goes to all four properties; each one filters on its own key.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            Point_.OnDiff(path, diff);
                            Q0_.OnDiff(path, diff);
                            Q1_.OnDiff(path, diff);
                            Curved_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _linkedDisposables.Add(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens { get; }

                        public IObservableProperty<Point> Point => Point_;
                        public IObservableProperty<Point> Q0 => Q0_;
                        public IObservableProperty<Point> Q1 => Q1_;
                        public IObservableProperty<bool> Curved => Curved_;
                    }
#endif
                }
            }
        }
    }
}
