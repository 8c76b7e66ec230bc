using System;
using System.Collections.Generic;
using System.Reactive;
using System.Runtime.CompilerServices;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
namespace Pro.Entity
{
    public partial interface IGraphics : IDisposable
    {
        public partial class Types
        {

            public partial interface IFill : IDisposable
            {
                public partial class Types
                {
                    public partial interface IFillType : IDisposable
                    {
                        internal partial class Media : IDisposable
                        {
                            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                            {
                                // Registration goes to the current media value, not to this
                                // wrapper.
                                return _Media_.Value.RegisterLinkedDisposable(disposable);
                            }

                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens
                            {
                                get { return _Media_.WhenChangeHappens; }
                            }

                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                _Media_.AttachChangeSink(sink, name);
                            }

                            public IObservable<string> WhenFieldChanges
                            {
                                // Skip(1) drops the first notification from WhenChangeHappens.
                                // Every later one is reported under the single field name "Value",
                                // since this wrapper exposes only one field.
                                get { return _Media_.WhenChangeHappens.Skip(1).Select(_ => { return nameof(Value); }); }
                            }

                            public System.IObservable<Pro.Entity.IMedia> WhenValueChanges
                            {
                                get { return _Media_.WhenValueChanges; }
                            }

                            public Pro.Entity.IMedia Value
                            {
                                get { return _Media_.Value; }
                            }

                            /// <summary>
                            /// Writes go through the observable property, which also produces the
                            /// change notifications.
                            /// </summary>
                            public void Set(Pro.Entity.IMedia value)
                            {
                                _Media_.Set(value);
                            }
                        }
                        internal partial class BackgroundEffect : IDisposable
                        {
                            public LoroMap LoroMap
                            {
                                get { return _map; }
                            }

                            public void UpdateMap(LoroMap value)
                            {
                                var prev = _map;
                                // _map is replaced before the property is updated. The LoroMap
                                // getter reads this field, so readers see the new map from this
                                // point on.
                                _map = value;

                                _BackgroundEffect_.UpdateMap(_map);
                                // Only a different map is disposed. If the same instance is passed
                                // again it stays live, because the property was just pointed at
                                // it. Disposal comes after the property has switched, so the
                                // property never holds a disposed map.
                                if (!ReferenceEquals(prev, value))
                                    prev.Dispose();
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var prev = _map;
                                // This follows the same swap order as UpdateMap: store the new
                                // map, hand it on, then dispose the old one only if it is a
                                // different instance.
                                _map = value;

                                _BackgroundEffect_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(prev, value))
                                    prev.Dispose();
                            }

                            public void WriteInto(LoroMap value)
                            {
                                var prev = _map;
                                // This follows the same swap order as UpdateMap. This object owns
                                // whichever map it holds last, and the previous one is disposed
                                // here unless it is the same instance.
                                _map = value;

                                _BackgroundEffect_.WriteInto(_map);
                                if (!ReferenceEquals(prev, value))
                                    prev.Dispose();
                            }



                            /// <summary>
                            /// This builds a new map for an effect that does not yet exist in the
                            /// document. The constructor taking a LoroMap is used instead when
                            /// wrapping data that already exists.
                            /// </summary>
                            static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                // The "__tag" entry marks what kind of object the map holds. Its
                                // value is the same name the constructor gives the property.
                                map.Insert("__tag", "backgroundEffect".ToLoroValueLike());
                                
                                return map;
                            }


                            public BackgroundEffect(
                                ValuesFactory valuesFactory,
                                IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, InitializeMap())
                            {
                            }


                            /// <summary>
                            /// parent may be null and can be supplied later through Connect.
                            /// </summary>
                            public BackgroundEffect(
                                ValuesFactory valuesFactory,
                                IEntityScheduler scheduler,
                                LoroMap values,
                                IParent parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                // _map must be set before the property is built. The LoroMap
                                // argument below reads this field, and would be null if these
                                // lines were reordered.
                                _map = values;

                                _BackgroundEffect_ = new ComplexObservableProperty<IGraphics.Types.IBackgroundEffect>(
                                    "backgroundEffect",
                                    LoroMap,
                                    _valuesFactory,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                            }

                            /// <summary>
                            /// Connect lets the parent be supplied after construction, when the
                            /// constructor received null.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                _BackgroundEffect_.Connect(parent);
                            }

                            /// <summary>
                            /// The property is disposed before the map it was built on. The map is
                            /// disposed here even when it came in through the constructor, so the
                            /// caller gives up ownership of it.
                            /// </summary>
                            public void Dispose()
                            {
                                _BackgroundEffect_.Dispose();
                                LoroMap.Dispose();
                            }

                            /// <summary>
                            /// Diffs are forwarded unchanged, so the property resolves path against
                            /// its own map.
                            /// </summary>
                            public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _BackgroundEffect_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// reusable is passed straight through. This wrapper keeps no linked
                            /// disposables of its own.
                            /// </summary>
                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                _BackgroundEffect_.ReleaseLinkedDisposables(reusable);
                            }

                            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                            {
                                // Registration goes to the current value, not to this wrapper. The
                                // disposable's lifetime therefore follows that value.
                                return _BackgroundEffect_.Value.RegisterLinkedDisposable(disposable);
                            }

                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens
                            {
                                get { return _BackgroundEffect_.WhenChangeHappens; }
                            }

                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                _BackgroundEffect_.AttachChangeSink(sink, name);
                            }

                            public IObservable<string> WhenFieldChanges
                            {
                                // Skip(1) drops the first notification, and each later change is
                                // reported as the field name "Value". This matches the Media
                                // wrapper above.
                                get { return _BackgroundEffect_.WhenChangeHappens.Skip(1).Select(_ => { return nameof(Value); }); }
                            }

                            public System.IObservable<IGraphics.Types.IBackgroundEffect> WhenValueChanges
                            {
                                get { return _BackgroundEffect_.WhenValueChanges; }
                            }

                            public IGraphics.Types.IBackgroundEffect Value
                            {
                                get { return _BackgroundEffect_.Value; }
                            }

                            public void Set(IGraphics.Types.IBackgroundEffect value)
                            {
                                _BackgroundEffect_.Set(value);
                            }
                        }
                    }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.Graphics.cs
                    internal class FillTypeFactory
                    {
                    }
#endif
                }
            }

            public partial interface IGradient : IDisposable
            {
                public partial class Types
                {
                    internal sealed partial class ColorStop : IDisposable
                    {
                    }
                }
            }

            public partial interface IPath : IDisposable
            {
                public partial class Types
                {
                    internal sealed partial class BezierPoint : IDisposable
                    {
                    }
#if LEGACY_ENTITY_GENERATION // positional form; IGraphics.Types.IColorStopAndIPath.cs gives Shape its Type and AdditionalData
                    public record Shape()
#else
                    public partial record Shape
#endif
                    {
                        public partial class Types
                        {
                            /// <summary>
                            /// Records compare by value, so two arrows with equal corners are
                            /// equal.
                            /// </summary>
                            public record Arrow(
                              IGraphics.Types.Point Corner
                            );

                            internal static class ArrowExtension
                            {
                                internal static IGraphics.Types.IPath.Types.Shape.Types.Arrow Deserialize(Dictionary<string, LoroValue> map)
                                {
                                    // Keys are normalized before lookup. The names read here must
                                    // match those written in Serialize below.
                                    map = map.WithCompatibleKeys();
                                    // corner is stored as a nested map and handled by the point
                                    // serializer, both here and in Serialize.
                                    return new IGraphics.Types.IPath.Types.Shape.Types.Arrow(IGraphics.Types.PointExtension.Deserialize(map.GetMap("corner")));
                                }


                                internal static IGraphics.Types.IPath.Types.Shape.Types.Arrow CreateDefault()
                                {
                                    return new IGraphics.Types.IPath.Types.Shape.Types.Arrow(
                                        IGraphics.Types.PointExtension.CreateDefault()
                                    );
                                }

                                /// <summary>
                                /// The map written here has the single key "corner", which is the
                                /// key Deserialize reads.
                                /// </summary>
                                public static LoroValue Serialize(IGraphics.Types.IPath.Types.Shape.Types.Arrow instance)
                                => new LoroValue.Map(new Dictionary<string, LoroValue> {
                                    { "corner", IGraphics.Types.PointExtension.Serialize(instance.Corner)}
                                });
                            }


                            /// <summary>
                            /// NumberSides is unsigned, so it covers 0 up to uint.MaxValue.
                            /// </summary>
                            public record Polygon(
                              uint NumberSides
                            );

                            internal static class PolygonExtension
                            {
                                internal static IGraphics.Types.IPath.Types.Shape.Types.Polygon Deserialize(Dictionary<string, LoroValue> map)
                                {
                                    map = map.WithCompatibleKeys();
                                    // "number_sides" must stay identical to the key written in
                                    // Serialize below, or a saved polygon would read back with a
                                    // different value.
                                    return new IGraphics.Types.IPath.Types.Shape.Types.Polygon(map.GetUint("number_sides"));
                                }


                                internal static IGraphics.Types.IPath.Types.Shape.Types.Polygon CreateDefault()
                                {
                                    // A default polygon has 0 sides. NumberSides is a uint, so it
                                    // can never be negative, but 0 is not rejected here.
                                    return new IGraphics.Types.IPath.Types.Shape.Types.Polygon(
                                        0
                                    );
                                }

                                /// <summary>
                                /// NumberSides is written as an unsigned value. Deserialize reads
                                /// it back with GetUint.
                                /// </summary>
                                public static LoroValue Serialize(IGraphics.Types.IPath.Types.Shape.Types.Polygon instance)
                                => new LoroValue.Map(new Dictionary<string, LoroValue> {
                                    { "number_sides", instance.NumberSides.ToLoroValue()}
                                });
                            }


                            public record RoundedRectangle(
                              double Roundness
                            );

                            internal static class RoundedRectangleExtension
                            {
                                internal static IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangle Deserialize(Dictionary<string, LoroValue> map)
                                {
                                    map = map.WithCompatibleKeys();
                                    // "roundness" must stay identical to the key written in
                                    // Serialize below.
                                    return new IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangle(map.GetDouble("roundness"));
                                }


                                internal static IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangle CreateDefault()
                                {
                                    // A default rounded rectangle has roundness 0. No range is
                                    // enforced on read or write.
                                    return new IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangle(
                                        0
                                    );
                                }

                                public static LoroValue Serialize(IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangle instance)
                                => new LoroValue.Map(new Dictionary<string, LoroValue> {
                                    { "roundness", instance.Roundness.ToLoroValue()}
                                });
                            }


                            /// <summary>
                            /// NumberPoints is unsigned. InnerRadius is a double with no range
                            /// enforced here.
                            /// </summary>
                            public record Star(
                              double InnerRadius,
                              uint NumberPoints
                            );

                            internal static class StarExtension
                            {
                                internal static IGraphics.Types.IPath.Types.Shape.Types.Star Deserialize(Dictionary<string, LoroValue> map)
                                {
                                    map = map.WithCompatibleKeys();
                                    // Arguments follow record order: inner_radius, then
                                    // number_points. Both keys must match those written in
                                    // Serialize below.
                                    return new IGraphics.Types.IPath.Types.Shape.Types.Star(map.GetDouble("inner_radius"), map.GetUint("number_points"));
                                }


                                internal static IGraphics.Types.IPath.Types.Shape.Types.Star CreateDefault()
                                {
                                    // A default star has inner radius 0 and 0 points. Neither
                                    // value is checked.
                                    return new IGraphics.Types.IPath.Types.Shape.Types.Star(
                                        0,
                                        0
                                    );
                                }

                                /// <summary>
                                /// The two keys written here are the ones Deserialize reads.
                                /// Renaming either one on only one side breaks round-tripping.
                                /// </summary>
                                public static LoroValue Serialize(IGraphics.Types.IPath.Types.Shape.Types.Star instance)
                                => new LoroValue.Map(new Dictionary<string, LoroValue> {
                                    { "inner_radius", instance.InnerRadius.ToLoroValue()},
                                    { "number_points", instance.NumberPoints.ToLoroValue()}
                                });
                            }


#if LEGACY_ENTITY_GENERATION // positional form; the cases are in IFill.cs, the abstract Serialize in IGraphics.Types.IColorStopAndIPath.cs
                            public abstract record AdditionalData();
#else
                            public abstract partial record AdditionalData;
#endif
                        }
                    }
                }
            }

            public partial interface IText : IDisposable
            {
                public partial class Types
                {
                    public partial interface IAlternateText : IDisposable
                    {
                        public partial class Types
                        {
                        }
                    }

                    internal sealed partial class AlternateText : IDisposable
                    {
                    }
                    public partial interface IAttributes : IDisposable
                    {
                        public partial class Types
                        {
                        }
                    }

                    internal sealed partial class Attributes : IDisposable
                    {
                    }
                    public partial interface IChordPro : IDisposable
                    {
                        public partial class Types
                        {
                        }
                    }

                    internal sealed partial class ChordPro : IDisposable
                    {
                    }

                    internal sealed partial class CutOutFill : IDisposable
                    {
                    }

                    internal sealed partial class GradientFill : IDisposable
                    {
                    }
                    public partial interface ILineFillMask : IDisposable
                    {
                        public partial class Types
                        {
                        }
                    }

                    internal sealed partial class LineFillMask : IDisposable
                    {
                    }

                    internal sealed partial class MediaFill : IDisposable
                    {
                    }
                }
            }
            public partial interface IBackgroundEffect : IDisposable
            {
                public partial class Types
                {
                    public partial interface IEffectType : IDisposable
                    {
                        internal partial class BackgroundBlur : IDisposable
                        {
                        }
                        internal partial class BackgroundInvert : IDisposable
                        {
                        }
                    }
                }
            }
            public partial interface IElement : IDisposable
            {
                public partial class Types
                {
                    public partial interface IMask : IDisposable
                    {
                        internal partial class TextLineMask : IDisposable
                        {
                        }
                    }
                }
            }
            public partial interface IFill : IDisposable
            {
                public partial class Types
                {
                    public partial interface IFillType : IDisposable
                    {
                        internal partial class Color : IDisposable
                        {
                        }
                        internal partial class Gradient : IDisposable
                        {
                        }
                    }
                }
            }
        }
    }
}
