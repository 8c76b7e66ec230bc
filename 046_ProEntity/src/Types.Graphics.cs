using Pro.Loro;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;

namespace Pro.Entity;

public partial interface IGraphics : IDisposable
{
    public partial class Types
    {
        public partial interface IElement : IDisposable
        {
            public new partial class Types
            {
                internal partial class MaskFactory
                {
                    /// <summary>
                    /// Picks the concrete mask from the "__tag" entry. The plain tag and its "__14"
                    /// suffixed form both build a TextLineMask, so stored maps with either spelling
                    /// read the same way. Any other tag value yields null, and callers have to
                    /// allow for that.
                    /// </summary>
                    public IMask CreateInstance(LoroMap map, IParent? parent = null) =>
                    map.Read<string>("__tag", entry => entry.ToStringValue()) switch
                    {
                        "text_line_mask" => new IMask.TextLineMask(_valuesFactory, _scheduler, map, parent),
                        "text_line_mask__14" => new IMask.TextLineMask(_valuesFactory, _scheduler, map, parent),
                        _ => null
                    };

                    /// <summary>
                    /// Must stay equal to the key read in CreateInstance and written in
                    /// CreateDefault.
                    /// </summary>
                    public string SelectionKey => "__tag";

                    /// <summary>
                    /// Builds a text line mask over a map that has no tag yet. The tag is written
                    /// only when the returned updatedPreCommitHook runs, so the caller must invoke
                    /// that hook, not the original one, before committing. Otherwise the stored map
                    /// has no "__tag" and CreateInstance cannot resolve it later.
                    /// </summary>
                    public IMask CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook)
                    {
                        // The caller's hook runs first and the tag insert second, so whatever the
                        // earlier hook writes is already in the map when the tag lands. Only the
                        // plain "text_line_mask" spelling is written, never the suffixed one.
                        updatedPreCommitHook = () =>
                        {
                            preCommitHook?.Invoke();
                            map.Insert("__tag", "text_line_mask".ToLoroValueLike());
                        };
                        return new IMask.TextLineMask(_valuesFactory, _scheduler, map, parent);
                    }
                }
            }
        }
    }

    public partial class Types
    {
        public partial interface IFill : IDisposable
        {
            public new partial class Types
            {
                internal partial class FillTypeFactory
                {
                    public FillTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                    }

                    /// <summary>
                    /// Each fill kind is accepted under its plain tag and its numbered suffixed
                    /// tag, and both spellings build the same type. A tag outside these eight
                    /// yields null.
                    /// </summary>
                    public IFillType CreateInstance(LoroMap map, IParent? parent = null) =>
                    map.Read<string>("__tag", entry => entry.ToStringValue()) switch
                    {
                        "color" => new IFillType.Color(_valuesFactory, _scheduler, map, parent),
                        "color__1" => new IFillType.Color(_valuesFactory, _scheduler, map, parent),
                        "gradient" => new IFillType.Gradient(_valuesFactory, _scheduler, map, parent),
                        "gradient__2" => new IFillType.Gradient(_valuesFactory, _scheduler, map, parent),
                        "media" => new IFillType.Media(_valuesFactory, _scheduler, map, parent),
                        "media__3" => new IFillType.Media(_valuesFactory, _scheduler, map, parent),
                        "backgroundEffect" => new IFillType.BackgroundEffect(_valuesFactory, _scheduler, map, parent),
                        "backgroundEffect__5" => new IFillType.BackgroundEffect(_valuesFactory, _scheduler, map, parent),
                        _ => null
                    };

                    /// <summary>
                    /// Must stay equal to the key read in CreateInstance and written in
                    /// CreateDefault. Changing one without the others stops tagged maps from being
                    /// resolved.
                    /// </summary>
                    public string SelectionKey => "__tag";

                    /// <summary>
                    /// Follows the same deferred-tag rule as the mask factory. The returned
                    /// instance is a Color, and "color" is inserted only when updatedPreCommitHook
                    /// runs, after the caller's own hook.
                    /// </summary>
                    public IFillType CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook)
                    {
                        updatedPreCommitHook = () =>
                        {
                            preCommitHook?.Invoke();
                            map.Insert("__tag", "color".ToLoroValueLike());
                        };
                        return new IFillType.Color(_valuesFactory, _scheduler, map, parent);
                    }
                }
            }
        }
    }

    public partial class Types
    {
        public partial interface IGradient : IDisposable
        {
            public new partial class Types
            {
                internal sealed partial class ColorStop : IDisposable
                {
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Takes ownership of the given map. _map is switched first, every property is
                    /// re-pointed at it, and only then is the previous map disposed, so no property
                    /// is left holding a disposed map. When the same instance is passed again
                    /// nothing is disposed, since that would leave this object reading a disposed
                    /// map.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Color_.UpdateMap(_map);
                        Position_.UpdateMap(_map);
                        BlendPoint_.UpdateMap(_map);
                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Uses the same swap, re-point and dispose-if-different sequence as UpdateMap.
                    /// Only the call made on each property differs.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Color_.UpdateMapOnInternalMapUpdate(_map);
                        Position_.UpdateMapOnInternalMapUpdate(_map);
                        BlendPoint_.UpdateMapOnInternalMapUpdate(_map);
                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Also adopts the given map and disposes the previous one if it is a different
                    /// instance. The caller must not keep using the map this object held before.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Color_.WriteInto(_map);
                        Position_.WriteInto(_map);
                        BlendPoint_.WriteInto(_map);
                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// This overload gives the stop a fresh empty map that it owns.
                    /// </summary>
                    public ColorStop(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                    {
                    }

                    /// <summary>
                    /// _map has to be set before the properties are built, because each one is
                    /// handed LoroMap, which returns _map. Change sinks are attached last, once
                    /// every property and _linkedDisposables exist. The map passed in becomes owned
                    /// by this object and is disposed with it.
                    /// </summary>
                    public ColorStop(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;

                        _map = values;
                        Color_ = new AtomicObservableProperty<Color>("color", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Position_ = new DoubleObservableProperty("position", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        BlendPoint_ = new DoubleObservableProperty("blend_point", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new();
                        Color_.AttachChangeSink(this, nameof(Color));
                        Position_.AttachChangeSink(this, nameof(Position));
                        BlendPoint_.AttachChangeSink(this, nameof(BlendPoint));
                    }

                    public void Connect(IParent parent)
                    {
                        Color_.Connect(parent);
                        Position_.Connect(parent);
                        BlendPoint_.Connect(parent);
                    }

                    /// <summary>
                    /// Linked disposables go first, then the properties, then the map they read
                    /// from. The field-change stream is completed last, so subscribers see
                    /// completion only after everything underneath has been released.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Color_.Dispose();
                        Position_.Dispose();
                        BlendPoint_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Every diff is forwarded to every property, with no filtering at this level.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Color_.OnDiff(path, diff);
                        Position_.OnDiff(path, diff);
                        BlendPoint_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                        LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                    /// <summary>
                    /// When reusable is set, the collection is cleared and stays usable for later
                    /// registrations. Otherwise it is disposed.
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
                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                        => __changeSink.Attach(sink, name);

                    /// <summary>
                    /// The parent's sink is told first, and then the field name is pushed to local
                    /// subscribers. The subject behind __fieldChanges can still be null if nobody
                    /// has subscribed, hence the volatile read and the null check. The published
                    /// name comes from nameof and is the C# property name, not the storage key,
                    /// e.g. "BlendPoint" rather than "blend_point".
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges
                        => FieldChanges.Observe(ref __fieldChanges);
                    /// <summary>
                    /// Emits one unit for each field-change notification and drops the field name.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens =>
                        WhenFieldChanges.Select(_ => Unit.Default);

                    public IObservableProperty<Color> Color => Color_;
                    public IObservableProperty<double> Position => Position_;
                    public IObservableProperty<double> BlendPoint => BlendPoint_;
                }
            }
        }
    }

    public partial class Types
    {
        public partial interface IPath : IDisposable
        {
            public new partial class Types
            {
                internal sealed partial class BezierPoint : IDisposable
                {
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Follows the same ownership rule as the colour stop. Properties are
                    /// re-pointed before the old map is disposed, and the map is kept when the same
                    /// instance is passed in.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Point_.UpdateMap(_map);
                        Q0_.UpdateMap(_map);
                        Q1_.UpdateMap(_map);
                        Curved_.UpdateMap(_map);
                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Point_.UpdateMapOnInternalMapUpdate(_map);
                        Q0_.UpdateMapOnInternalMapUpdate(_map);
                        Q1_.UpdateMapOnInternalMapUpdate(_map);
                        Curved_.UpdateMapOnInternalMapUpdate(_map);
                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    public void WriteInto(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Point_.WriteInto(_map);
                        Q0_.WriteInto(_map);
                        Q1_.WriteInto(_map);
                        Curved_.WriteInto(_map);
                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    public BezierPoint(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                    {
                    }

                    /// <summary>
                    /// Point, Q0 and Q1 share one serializer pair and are stored under "point",
                    /// "q0" and "q1". Existing documents are read by these key strings, not by the
                    /// property names.
                    /// </summary>
                    public BezierPoint(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;

                        _map = values;
                        Point_ = new AtomicObservableProperty<IGraphics.Types.Point>("point", LoroMap, PointExtension.Deserialize, PointExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Q0_ = new AtomicObservableProperty<IGraphics.Types.Point>("q0", LoroMap, PointExtension.Deserialize, PointExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Q1_ = new AtomicObservableProperty<IGraphics.Types.Point>("q1", LoroMap, PointExtension.Deserialize, PointExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Curved_ = new BoolObservableProperty("curved", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new();
                        Point_.AttachChangeSink(this, nameof(Point));
                        Q0_.AttachChangeSink(this, nameof(Q0));
                        Q1_.AttachChangeSink(this, nameof(Q1));
                        Curved_.AttachChangeSink(this, nameof(Curved));
                    }

                    public void Connect(IParent parent)
                    {
                        Point_.Connect(parent);
                        Q0_.Connect(parent);
                        Q1_.Connect(parent);
                        Curved_.Connect(parent);
                    }

                    /// <summary>
                    /// Uses the same order as the colour stop: linked disposables, then properties,
                    /// then the map, and finally completion of the field stream.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Point_.Dispose();
                        Q0_.Dispose();
                        Q1_.Dispose();
                        Curved_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Point_.OnDiff(path, diff);
                        Q0_.OnDiff(path, diff);
                        Q1_.OnDiff(path, diff);
                        Curved_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                        LinkedDisposableEntry.Register(_linkedDisposables, disposable);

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
                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                        => __changeSink.Attach(sink, name);

                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges
                        => FieldChanges.Observe(ref __fieldChanges);
                    public IObservable<Unit> WhenChangeHappens =>
                        WhenFieldChanges.Select(_ => Unit.Default);

                    public IObservableProperty<IGraphics.Types.Point> Point => Point_;
                    public IObservableProperty<IGraphics.Types.Point> Q0 => Q0_;
                    public IObservableProperty<IGraphics.Types.Point> Q1 => Q1_;
                    public IObservableProperty<bool> Curved => Curved_;
                }
            }
        }
    }

    public partial class Types
    {
        public partial interface IPath
        {
            public new partial class Types
            {
#if LEGACY_ENTITY_GENERATION // the same record with this constructor is declared in IGraphics.Types.IColorStopAndIPath.cs
                public partial record Shape(
                    Shape.Types.Type Type,
                    Shape.Types.AdditionalData AdditionalData
                )
                {
                }
#endif
            }
        }
    }

    public partial class Types
    {
        public partial interface IPath
        {
            public new partial class Types
            {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Graphics.Shape.cs
                internal static class ShapeExtension
                {
                    /// <summary>
                    /// Keys pass through WithCompatibleKeys before lookup. "type" and
                    /// "AdditionalData" are the exact spellings Serialize writes, so the two
                    /// methods must change together.
                    /// </summary>
                    internal static Shape Deserialize(Dictionary<string, LoroValue> map)
                    {
                        map = map.WithCompatibleKeys();
                        return new Shape(map.GetEnum<Shape.Types.Type>("type"), map.TryDeserializeOrNull<Shape.Types.AdditionalData>("AdditionalData", Shape.Types.AdditionalDataExtension.Deserialize));
                    }

                    /// <summary>
                    /// The default is the Unknown type with no additional data.
                    /// </summary>
                    internal static Shape CreateDefault()
                    {
                        return new Shape(Shape.Types.Type.Unknown, null);
                    }

                    /// <summary>
                    /// Both keys are always written. A missing AdditionalData is stored as an
                    /// explicit Null entry rather than left out, so every serialised shape carries
                    /// the same key set.
                    /// </summary>
                    public static LoroValue Serialize(Shape instance)
                    {
                        return new LoroValue.Map(new Dictionary<string, LoroValue>()
                        {
                            ["type"] = instance.Type.ToLoroValue<Shape.Types.Type>(),
                            ["AdditionalData"] = instance.AdditionalData == null ? (LoroValue)new LoroValue.Null() : Shape.Types.AdditionalDataExtension.Serialize(instance.AdditionalData),
                        });
                    }
                }
#endif
            }
        }
    }

    public partial class Types
    {
        public partial interface IText : IDisposable
        {
            public new partial class Types
            {
                internal sealed partial class AlternateText : IDisposable
                {
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Uses the same swap, re-point and dispose-if-different sequence as the other
                    /// entries. The old map is released only after both properties point at the new
                    /// one.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Key_.UpdateMap(_map);
                        ContentType_.UpdateMap(_map);
                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Key_.UpdateMapOnInternalMapUpdate(_map);
                        ContentType_.UpdateMapOnInternalMapUpdate(_map);
                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    public void WriteInto(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Key_.WriteInto(_map);
                        ContentType_.WriteInto(_map);
                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    public AlternateText(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                    {
                    }

                    /// <summary>
                    /// Key is stored as "key" but the content type as "ContentType". Stored
                    /// documents are read by these exact strings, so the mixed casing must be kept.
                    /// </summary>
                    public AlternateText(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;

                        _map = values;
                        Key_ = new StringObservableProperty("key", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        ContentType_ = new OptionalUnionObservableProperty<IAlternateText.Types.IContentType>("ContentType", LoroMap, new IAlternateText.Types.ContentTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new();
                        Key_.AttachChangeSink(this, nameof(Key));
                        ContentType_.AttachChangeSink(this, nameof(ContentType));
                    }

                    public void Connect(IParent parent)
                    {
                        Key_.Connect(parent);
                        ContentType_.Connect(parent);
                    }

                    /// <summary>
                    /// Disposes in the same order as the other entries. The content-type property
                    /// is disposed before the map it reads from.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Key_.Dispose();
                        ContentType_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Key_.OnDiff(path, diff);
                        ContentType_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                        LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                    /// <summary>
                    /// The content-type property is also told to release, with the same reusable
                    /// flag. It is the only property here that exposes ReleaseLinkedDisposables of
                    /// its own.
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
                        ContentType_.ReleaseLinkedDisposables(reusable);
                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                        => __changeSink.Attach(sink, name);

                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges
                        => FieldChanges.Observe(ref __fieldChanges);
                    public IObservable<Unit> WhenChangeHappens =>
                        WhenFieldChanges.Select(_ => Unit.Default);

                    public IObservableProperty<string> Key => Key_;
                    public IComplexObservableProperty<IAlternateText.Types.IContentType> ContentType => ContentType_;
                }
            }
        }
    }

    public partial class Types
    {
        public partial interface IText
        {
            public new partial class Types
            {
                internal sealed partial class Attributes : IDisposable
                {
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Re-points all fifteen properties before the previous map is disposed. A
                    /// property added to the class must be added here, in
                    /// UpdateMapOnInternalMapUpdate, in WriteInto and in the constructor, or it
                    /// will keep reading a disposed map.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var oldMap = _map;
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
                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var oldMap = _map;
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
                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    public void WriteInto(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Font_.WriteInto(_map);
                        Capitalization_.WriteInto(_map);
                        UnderlineStyle_.WriteInto(_map);
                        UnderlineColor_.WriteInto(_map);
                        ParagraphStyle_.WriteInto(_map);
                        Kerning_.WriteInto(_map);
                        Superscript_.WriteInto(_map);
                        StrikethroughStyle_.WriteInto(_map);
                        StrikethroughColor_.WriteInto(_map);
                        StrokeWidth_.WriteInto(_map);
                        StrokeColor_.WriteInto(_map);
                        CustomAttributes_.WriteInto(_map);
                        BackgroundColor_.WriteInto(_map);
                        LigatureStyle_.WriteInto(_map);
                        Fill_.WriteInto(_map);
                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    public Attributes(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                    {
                    }

#if LEGACY_ENTITY_GENERATION // other generation's constructor (enum/descriptor fields); IGraphics.Types.IText.Types.AttributesThroughLineFillMask.cs builds this class's fields and constructor
                    /// <summary>
                    /// Storage keys here are camelCase, unlike the snake_case used by the colour
                    /// stop, and each key string must match the stored form exactly.
                    /// StrikethroughStyle reuses the UnderlineStyle enum, so both accept the same
                    /// set of values.
                    /// </summary>
                    public Attributes(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;

                        _map = values;
                        Font_ = new OptionalUnionObservableProperty<IFontDescriptor>("font", LoroMap, new FontDescriptorFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                        // The enum writer joins member names with ", ". Normal is mapped to null
                        // instead of to its storable name, so it is not written as a name. Reading
                        // uses Enum.Parse, which accepts a comma-separated list of names and
                        // throws on a name it does not know.
                        Capitalization_ = new OptionalEnumObservableProperty<Types.Attributes.Types.TextCapitalization>("capitalization", LoroMap, v => string.Join(", ", v.FilterMapCollect<Types.Attributes.Types.TextCapitalization, string>(e => e == Types.Attributes.Types.TextCapitalization.Normal ? FromStorable<string>.FilterMap((string?)null) : FromStorable<string>.FilterMap(e.ToStorable<string>()))), (string str) => Enum.Parse<Types.Attributes.Types.TextCapitalization>(str), _scheduler, _valuesFactory.ErrorReporter, parent);
                        // Uses the same writer and reader scheme as capitalization, with None in
                        // place of Normal. strikethroughStyle and ligatureStyle follow the same
                        // scheme.
                        UnderlineStyle_ = new OptionalEnumObservableProperty<UnderlineStyle>("underlineStyle", LoroMap, v => string.Join(", ", v.FilterMapCollect<UnderlineStyle, string>(e => e == UnderlineStyle.None ? FromStorable<string>.FilterMap((string?)null) : FromStorable<string>.FilterMap(e.ToStorable<string>()))), (string str) => Enum.Parse<UnderlineStyle>(str), _scheduler, _valuesFactory.ErrorReporter, parent);
                        UnderlineColor_ = new OptionalAtomicObservableProperty<Color>("underlineColor", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                        ParagraphStyle_ = new OptionalUnionObservableProperty<IParagraphStyle>("paragraphStyle", LoroMap, new ParagraphStyleFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                        Kerning_ = new OptionalDoubleObservableProperty("kerning", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Superscript_ = new OptionalLongObservableProperty("superscript", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        StrikethroughStyle_ = new OptionalEnumObservableProperty<UnderlineStyle>("strikethroughStyle", LoroMap, v => string.Join(", ", v.FilterMapCollect<UnderlineStyle, string>(e => e == UnderlineStyle.None ? FromStorable<string>.FilterMap((string?)null) : FromStorable<string>.FilterMap(e.ToStorable<string>()))), (string str) => Enum.Parse<UnderlineStyle>(str), _scheduler, _valuesFactory.ErrorReporter, parent);
                        StrikethroughColor_ = new OptionalAtomicObservableProperty<Color>("strikethroughColor", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                        StrokeWidth_ = new OptionalDoubleObservableProperty("strokeWidth", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        StrokeColor_ = new OptionalAtomicObservableProperty<Color>("strokeColor", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                        // Custom attributes map string keys to nullable strings. Reading converts
                        // entries through LoggingLoroExtension.ToEntry_, while writing uses
                        // LoroExtension.ToEntry_.
                        CustomAttributes_ = new OptionalDictionaryObservableProperty<string, string?>("customAttributes", LoroMap, v => v.ToFromStorableDictionary(LoggingLoroExtension.ToEntry_), v => DictionaryExtensions.ToLoroDictionary(v, LoroExtension.ToEntry_), _scheduler, _valuesFactory.ErrorReporter, parent);
                        BackgroundColor_ = new OptionalAtomicObservableProperty<Color>("backgroundColor", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                        LigatureStyle_ = new OptionalEnumObservableProperty<LigatureStyle>("ligatureStyle", LoroMap, v => string.Join(", ", v.FilterMapCollect<LigatureStyle, string>(e => e == LigatureStyle.None ? FromStorable<string>.FilterMap((string?)null) : FromStorable<string>.FilterMap(e.ToStorable<string>()))), (string str) => Enum.Parse<LigatureStyle>(str), _scheduler, _valuesFactory.ErrorReporter, parent);
                        Fill_ = new OptionalUnionObservableProperty<IFill>("fill", LoroMap, new FillFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new();
                        // Each sink is registered under the public property name, and that name is
                        // what WhenFieldChanges publishes when the field changes.
                        Font_.AttachChangeSink(this, nameof(Font));
                        Capitalization_.AttachChangeSink(this, nameof(Capitalization));
                        UnderlineStyle_.AttachChangeSink(this, nameof(UnderlineStyle));
                        UnderlineColor_.AttachChangeSink(this, nameof(UnderlineColor));
                        ParagraphStyle_.AttachChangeSink(this, nameof(ParagraphStyle));
                        Kerning_.AttachChangeSink(this, nameof(Kerning));
                        Superscript_.AttachChangeSink(this, nameof(Superscript));
                        StrikethroughStyle_.AttachChangeSink(this, nameof(StrikethroughStyle));
                        StrikethroughColor_.AttachChangeSink(this, nameof(StrikethroughColor));
                        StrokeWidth_.AttachChangeSink(this, nameof(StrokeWidth));
                        StrokeColor_.AttachChangeSink(this, nameof(StrokeColor));
                        CustomAttributes_.AttachChangeSink(this, nameof(CustomAttributes));
                        BackgroundColor_.AttachChangeSink(this, nameof(BackgroundColor));
                        LigatureStyle_.AttachChangeSink(this, nameof(LigatureStyle));
                        Fill_.AttachChangeSink(this, nameof(Fill));
                    }
#endif
                }
            }
        }
    }
}
