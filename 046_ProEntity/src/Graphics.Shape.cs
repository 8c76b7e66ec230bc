using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IGraphics
{
    public partial class Types
    {
        public partial interface IPath
        {
            public partial class Types
            {
                public partial record Shape
                {
                    public partial class Types
                    {
                        public abstract partial record AdditionalData
                        {
#if LEGACY_ENTITY_GENERATION // older copy (keys with __N suffix); the built one is in IFill.cs
                            public partial record RoundedRectangle : AdditionalData;
#endif

#if LEGACY_ENTITY_GENERATION // older copy (keys with __N suffix); the built one is in IFill.cs
                            public record Polygon(
                                IGraphics.Types.IPath.Types.Shape.Types.Polygon _Polygon
                                ) : AdditionalData
                            {
                                internal override LoroValue Serialize()
                                {
                                    var result = new LoroMap();
                                    // The payload sits under the same key as the tag value, so the
                                    // deserializer can find it from the tag alone.
                                    result.Insert("polygon__3", IGraphics.Types.IPath.Types.Shape.Types.PolygonExtension.Serialize(_Polygon).AsValueLike());
                                    // This tag must equal the payload key above and the matching
                                    // case in AdditionalDataExtension.Deserialize; changing one
                                    // without the others makes a stored Polygon read back as a
                                    // RoundedRectangle.
                                    result.Insert("__tag", "polygon__3".ToLoroValueLike());
                                    return result.GetDeepValue();
                                }
                            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy (keys with __N suffix); the built one is in IFill.cs
                            public record Star(
                                IGraphics.Types.IPath.Types.Shape.Types.Star _Star
                                ) : AdditionalData
                            {
                                internal override LoroValue Serialize()
                                {
                                    var result = new LoroMap();
                                    // Payload key and tag are the same string so the reader can
                                    // locate the payload from the tag.
                                    result.Insert("star__4", IGraphics.Types.IPath.Types.Shape.Types.StarExtension.Serialize(_Star).AsValueLike());
                                    // Must match the "star__4" case in
                                    // AdditionalDataExtension.Deserialize, or a stored Star reads
                                    // back as the fallback variant.
                                    result.Insert("__tag", "star__4".ToLoroValueLike());
                                    return result.GetDeepValue();
                                }
                            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy (keys with __N suffix); the built one is in IFill.cs
                            public record Arrow(
                                IGraphics.Types.IPath.Types.Shape.Types.Arrow _Arrow
                                ) : AdditionalData
                            {
                                internal override LoroValue Serialize()
                                {
                                    var result = new LoroMap();
                                    // Payload key and tag are the same string so the reader can
                                    // locate the payload from the tag.
                                    result.Insert("arrow__5", IGraphics.Types.IPath.Types.Shape.Types.ArrowExtension.Serialize(_Arrow).AsValueLike());
                                    // Must match the "arrow__5" case in
                                    // AdditionalDataExtension.Deserialize, or a stored Arrow reads
                                    // back as the fallback variant.
                                    result.Insert("__tag", "arrow__5".ToLoroValueLike());
                                    return result.GetDeepValue();
                                }
                            }
#endif
                        }

#if LEGACY_ENTITY_GENERATION // older copy (keys with __N suffix); the built one is in IGraphics.Types.ContentTypeFactoryThroughAdditionalDataExtension.cs
                        internal static class AdditionalDataExtension
                        {
                            internal static IGraphics.Types.IPath.Types.Shape.Types.AdditionalData Deserialize(Dictionary<string, LoroValue> map)
                            {
                                // The "__tag" value selects the variant; any tag not listed,
                                // including a missing one, falls through to RoundedRectangle and
                                // reads "rounded_rectangle__2", so tag strings here must match the
                                // ones written by each Serialize exactly.
                                return map.GetString("__tag") switch
                                {
                                    "polygon__3" => new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.Polygon(IGraphics.Types.IPath.Types.Shape.Types.PolygonExtension.Deserialize(map.GetMap("polygon__3"))),
                                    "star__4" => new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.Star(IGraphics.Types.IPath.Types.Shape.Types.StarExtension.Deserialize(map.GetMap("star__4"))),
                                    "arrow__5" => new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.Arrow(IGraphics.Types.IPath.Types.Shape.Types.ArrowExtension.Deserialize(map.GetMap("arrow__5"))),
                                    _ => new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.RoundedRectangle(IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangleExtension.Deserialize(map.GetMap("rounded_rectangle__2"))),
                                };
                            }

                            /// <summary>
                            /// The default variant is the same one Deserialize falls back to, so a
                            /// fresh shape and an untagged stored shape agree.
                            /// </summary>
                            internal static IGraphics.Types.IPath.Types.Shape.Types.AdditionalData CreateDefault()
                            {
                                return new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.RoundedRectangle(IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangleExtension.CreateDefault());
                            }

                            /// <summary>
                            /// Dispatches to the variant's own Serialize, which writes both the
                            /// payload and the "__tag" key that Deserialize relies on.
                            /// </summary>
                            public static LoroValue Serialize(IGraphics.Types.IPath.Types.Shape.Types.AdditionalData instance)
                            {
                                return instance.Serialize();
                            }
                        }
#endif

                        /// <summary>
                        /// Stored by ShapeExtension under "type__1"; members are read back by enum
                        /// mapping, so inserting or reordering members may change how existing
                        /// documents decode.
                        /// </summary>
                        public enum Type
                        {
                            Unknown,
                            Rectangle,
                            Ellipse,
                            IsoscelesTriangle,
                            RightTriangle,
                            Rhombus,
                            Star,
                            Polygon,
                            Custom,
                            RightArrow,
                            DoubleArrow,
                            RoundedRectangle,
                            OpenBezier,
                        }
                    }
                }

                internal static class ShapeExtension
                {
                    /// <summary>
                    /// Shape type and extra settings are stored independently, so a document may
                    /// hold a type whose AdditionalData variant does not correspond to it.
                    /// </summary>
                    internal static IGraphics.Types.IPath.Types.Shape Deserialize(Dictionary<string, LoroValue> map)
                    {
                        return new IGraphics.Types.IPath.Types.Shape(
                            map.GetEnum<IGraphics.Types.IPath.Types.Shape.Types.Type>("type__1"),
                            IGraphics.Types.IPath.Types.Shape.Types.AdditionalDataExtension.Deserialize(map.GetMap("AdditionalData__union"))
                        );
                    }

                    /// <summary>
                    /// A new shape starts as Unknown with RoundedRectangle settings rather than a
                    /// concrete type.
                    /// </summary>
                    internal static IGraphics.Types.IPath.Types.Shape CreateDefault()
                    {
                        return new IGraphics.Types.IPath.Types.Shape(
                            IGraphics.Types.IPath.Types.Shape.Types.Type.Unknown,
                            IGraphics.Types.IPath.Types.Shape.Types.AdditionalDataExtension.CreateDefault()
                        );
                    }

                    public static LoroValue Serialize(
                        IGraphics.Types.IPath.Types.Shape instance
                        )
                    {
                        // The keys "type__1" and "AdditionalData__union" must stay in step with
                        // Deserialize above; renaming one side loses the stored value on read.
                        var result = new LoroMap();
                        result.Insert("type__1", instance.Type.ToLoroValueLike());
                        result.Insert("AdditionalData__union", IGraphics.Types.IPath.Types.Shape.Types.AdditionalDataExtension.Serialize(instance.AdditionalData).AsValueLike());
                        // A deep value is returned so the result is a plain value tree rather than
                        // a live container.
                        return result.GetDeepValue();
                    }
                }

                public interface IBezierPoint : IEntity, IDisposable
                {
                    Properties.IObservableProperty<IGraphics.Types.Point> Point { get; }
                    Properties.IObservableProperty<IGraphics.Types.Point> Q0 { get; }
                    Properties.IObservableProperty<IGraphics.Types.Point> Q1 { get; }
                    Properties.IObservableProperty<bool> Curved { get; }
                }
            }
        }

        public partial interface IShadow : IEntity, IDisposable
        {
            Properties.IObservableProperty<IGraphics.Types.IShadow.Types.Style> Style { get; }
            Properties.IObservableProperty<double> Angle { get; }
            Properties.IObservableProperty<double> Offset { get; }
            Properties.IObservableProperty<double> Radius { get; }
            Properties.IObservableProperty<Color> Color { get; }
            Properties.IObservableProperty<double> Opacity { get; }
            Properties.IObservableProperty<bool> Enable { get; }

            public partial class Types
            {
                public enum Style
                {
                    Drop,
                }
            }
        }

        public partial interface IStroke : IEntity, IDisposable
        {
            Properties.IObservableProperty<IGraphics.Types.IStroke.Types.Style> Style { get; }
            Properties.IObservableProperty<double> Width { get; }
            Properties.IObservableProperty<Color> Color { get; }
            Properties.IObservableProperty<bool> Enable { get; }

            public partial class Types
            {
                public enum Style
                {
                    SolidLine,
                    SquareDash,
                    ShortDash,
                    LongDash,
                }
            }
        }

        public partial interface IText : IEntity, IDisposable
        {
            Properties.IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes> Attributes { get; }
            Properties.IComplexObservableProperty<IGraphics.Types.IShadow> Shadow { get; }
            Properties.IObservableProperty<byte[]> RtfData { get; }
            Properties.IObservableProperty<IGraphics.Types.IText.Types.VerticalAlignment> VerticalAlignment { get; }
            Properties.IObservableProperty<IGraphics.Types.IText.Types.ScaleBehavior> ScaleBehavior { get; }
            Properties.IComplexObservableProperty<IGraphics.Types.IEdgeInsets> Margins { get; }
            Properties.IObservableProperty<IGraphics.Types.IText.Types.Transform> Transform { get; }
            Properties.IObservableProperty<string> TransformDelimiter { get; }
            Properties.IComplexObservableProperty<IGraphics.Types.IText.Types.IChordPro> ChordPro { get; }
            IKeyedCollection<string, IGraphics.Types.IText.Types.IAlternateText> AlternateTexts { get; }

            public partial class Types
            {
                /// <summary>
                /// Wraps one alternate text entry backed by a Loro map; edits to Key or ContentType
                /// surface through WhenChangeHappens.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.Graphics.cs
                internal sealed class AlternateText : IAlternateText, IInternalEntity, IDiffReceiver, Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;

                    public IObservable<Unit> WhenChangeHappens { get; }
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Rebinds this entity and both child properties to a replacement map; every
                    /// property must be updated, or it keeps writing to the old map.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Key_.UpdateMap(_map);
                        ContentType_.UpdateMap(_map);
                    }

                    /// <summary>
                    /// Same rebinding as UpdateMap, but routed through the properties'
                    /// internal-update path for maps replaced from within the document.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Key_.UpdateMapOnInternalMapUpdate(_map);
                        ContentType_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    /// <summary>
                    /// The parameterless form starts from an empty, unattached map.
                    /// </summary>
                    public AlternateText() : this(new LoroMap()) { }
                    public AlternateText(LoroMap values)
                    {
                        _map = values;
                        // Property keys are the stored field names; renaming them breaks reading
                        // existing documents.
                        Key_ = new("key__1", LoroMap);
                        ContentType_ = new("ContentType__union", LoroMap, new IAlternateText.Types.ContentTypeFactory());
                        _linkedDisposables = [];

                        // One change signal for the entity: it fires whenever either property
                        // reports a change.
                        WhenChangeHappens = Observable.Merge(
                            Key_.WhenChangeHappens,
                            ContentType_.WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Child properties are disposed before the map they read from, then any
                    /// disposables linked to this entity.
                    /// </summary>
                    public void Dispose()
                    {
                        Key_.Dispose();
                        ContentType_.Dispose();

                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    /// <summary>
                    /// Every diff is offered to both properties; each one decides from the path
                    /// whether it applies.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Key_.OnDiff(path, diff);
                        ContentType_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Linked disposables live until this entity is disposed and are released
                    /// together with it.
                    /// </summary>
                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    private Properties.StringObservableProperty Key_;
                    private Properties.UnionObservableProperty<IAlternateText.Types.IContentType> ContentType_;

                    public Properties.IObservableProperty<string> Key => Key_;
                    public Properties.IComplexObservableProperty<IAlternateText.Types.IContentType> ContentType => ContentType_;
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IGraphics.Types.IText.Types.AttributesThroughLineFillMask.cs
                internal sealed partial class Attributes : IAttributes, IInternalEntity, IDiffReceiver, Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;

                    private Properties.OptionalAtomicObservableProperty<Font> Font_;
                    private Properties.EnumObservableProperty<IAttributes.Types.Capitalization> Capitalization_;
                    private Properties.OptionalComplexObservableProperty<IAttributes.Types.IUnderline> UnderlineStyle_;
                    private Properties.OptionalAtomicObservableProperty<Color> UnderlineColor_;
                    private Properties.OptionalComplexObservableProperty<IAttributes.Types.IParagraph> ParagraphStyle_;
                    private Properties.DoubleObservableProperty Kerning_;
                    private Properties.IntObservableProperty Superscript_;
                    private Properties.OptionalComplexObservableProperty<IAttributes.Types.IUnderline> StrikethroughStyle_;
                    private Properties.OptionalAtomicObservableProperty<Color> StrikethroughColor_;
                    private Properties.DoubleObservableProperty StrokeWidth_;
                    private Properties.OptionalAtomicObservableProperty<Color> StrokeColor_;
                    private MapCollection<IAttributes.Types.ICustomAttribute> CustomAttributes_;
                    private Properties.OptionalAtomicObservableProperty<Color> BackgroundColor_;
                    private Properties.EnumObservableProperty<IAttributes.Types.LigatureStyle> LigatureStyle_;
                    private Properties.UnionObservableProperty<IAttributes.Types.IFill> Fill_;

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Each of the fifteen properties must be rebound here; a property left out
                    /// keeps pointing at the previous map. Keep this list in step with the fields
                    /// and the constructor.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Font_.UpdateMap(_map);
                        Capitalization_.UpdateMap(_map);
                        UnderlineStyle_.UpdateMap(_map);
                        UnderlineColor_.UpdateMap(_map);
                        ParagraphStyle_.UpdateMap(_map);
                        Kerning_.UpdateMap(_map);
                        Superscript_.UpdateMap(_map);
                        StrikethroughStyle_.UpdateMap(_map);
                        StrikethroughColor_.UpdateMap(_map);
                        StrokeWidth_.UpdateMap(_map);
                        StrokeColor_.UpdateMap(_map);
                        CustomAttributes_.UpdateMap(_map);
                        BackgroundColor_.UpdateMap(_map);
                        LigatureStyle_.UpdateMap(_map);
                        Fill_.UpdateMap(_map);
                    }

                    /// <summary>
                    /// Mirrors UpdateMap property for property, using the internal-update path
                    /// instead.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Font_.UpdateMapOnInternalMapUpdate(_map);
                        Capitalization_.UpdateMapOnInternalMapUpdate(_map);
                        UnderlineStyle_.UpdateMapOnInternalMapUpdate(_map);
                        UnderlineColor_.UpdateMapOnInternalMapUpdate(_map);
                        ParagraphStyle_.UpdateMapOnInternalMapUpdate(_map);
                        Kerning_.UpdateMapOnInternalMapUpdate(_map);
                        Superscript_.UpdateMapOnInternalMapUpdate(_map);
                        StrikethroughStyle_.UpdateMapOnInternalMapUpdate(_map);
                        StrikethroughColor_.UpdateMapOnInternalMapUpdate(_map);
                        StrokeWidth_.UpdateMapOnInternalMapUpdate(_map);
                        StrokeColor_.UpdateMapOnInternalMapUpdate(_map);
                        CustomAttributes_.UpdateMapOnInternalMapUpdate(_map);
                        BackgroundColor_.UpdateMapOnInternalMapUpdate(_map);
                        LigatureStyle_.UpdateMapOnInternalMapUpdate(_map);
                        Fill_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public Attributes() : this(new()) { }
                    /// <summary>
                    /// Keys carry numeric suffixes that are not contiguous (for example "__13" then
                    /// "__15", "__19"); these are the stored field names and must not be
                    /// renumbered, or existing documents lose those values.
                    /// </summary>
                    public Attributes(LoroMap values)
                    {
                        _map = values;
                        // Atomic properties take a deserialize/serialize pair and store the value
                        // as one unit, while complex properties build child entities through a
                        // factory.
                        Font_ = new("font__1", LoroMap, FontExtension.Deserialize, FontExtension.Serialize);
                        Capitalization_ = new("capitalization__2", LoroMap);
                        UnderlineStyle_ = new("underline_style__4", LoroMap, new EntityFactory());
                        UnderlineColor_ = new("underline_color__5", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                        ParagraphStyle_ = new("paragraph_style__6", LoroMap, new EntityFactory());
                        Kerning_ = new("kerning__7", LoroMap);
                        Superscript_ = new("superscript__8", LoroMap);
                        StrikethroughStyle_ = new("strikethrough_style__9", LoroMap, new EntityFactory());
                        StrikethroughColor_ = new("strikethrough_color__10", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                        StrokeWidth_ = new("stroke_width__11", LoroMap);
                        StrokeColor_ = new("stroke_color__12", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                        // Unlike the other properties, MapCollection takes the map before the key.
                        CustomAttributes_ = new(LoroMap, "custom_attributes__13", new EntityFactory());
                        BackgroundColor_ = new("background_color__15", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                        LigatureStyle_ = new("ligature_style__19", LoroMap);
                        // Fill is a tagged union, so the factory chooses the concrete fill type
                        // from the stored data.
                        Fill_ = new("fill__union", LoroMap, new IAttributes.Types.FillFactory());

                        _linkedDisposables = [];
                        // Merges the change signals of all fifteen properties; a property added to
                        // the class must also be added here or its edits raise no change signal.
                        WhenChangeHappens = Observable.Merge(
                            Font_.WhenChangeHappens,
                            Capitalization_.WhenChangeHappens,
                            UnderlineStyle_.WhenChangeHappens,
                            UnderlineColor_.WhenChangeHappens,
                            ParagraphStyle_.WhenChangeHappens,
                            Kerning_.WhenChangeHappens,
                            Superscript_.WhenChangeHappens,
                            StrikethroughStyle_.WhenChangeHappens,
                            StrikethroughColor_.WhenChangeHappens,
                            StrokeWidth_.WhenChangeHappens,
                            StrokeColor_.WhenChangeHappens,
                            CustomAttributes_.WhenChangeHappens,
                            BackgroundColor_.WhenChangeHappens,
                            LigatureStyle_.WhenChangeHappens,
                            Fill_.WhenChangeHappens
                        );
                    }
                }
#endif
            }
        }
    }
}
