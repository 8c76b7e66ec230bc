using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Text;
using System.Text.Json.Serialization;

// DO NOT CHANGE THIS AS THIS IS A GENERATED CODE AND CHANGES WILL BE OVERWRITTEN
// To customize, add code to the corresponding class.

#nullable enable
namespace Pro.Entity
{
    public partial interface IGraphics: IDisposable
    {
        public partial class Types
        {
            public partial interface IText: IDisposable
            {
                public partial class Types
                {
                    public partial interface IAttributes: IDisposable
                    {
                        public partial class Types
                        {
                            internal partial class FillFactory
                            {
                                /// <summary>
                                /// Picks the fill class from the "__tag" entry. Each variant
                                /// accepts two tags, a plain one and one with a numeric suffix, and
                                /// both build the same class, so removing either case stops maps
                                /// carrying that tag from loading. Any other tag falls to default,
                                /// which is null for this interface type, so callers must handle a
                                /// null result.
                                /// </summary>
                                public IGraphics.Types.IText.Types.IAttributes.Types.IFill CreateInstance(LoroMap map, IParent? parent = null) => map.Read<string>("__tag", entry => entry.ToStringValue()) switch
                                {
                                    "text_solid_fill" => new IGraphics.Types.IText.Types.IAttributes.Types.IFill.TextSolidFill(_valuesFactory, _scheduler, map, parent),
                                    "text_solid_fill__3" => new IGraphics.Types.IText.Types.IAttributes.Types.IFill.TextSolidFill(_valuesFactory, _scheduler, map, parent),
                                    "text_gradient_fill" => new IGraphics.Types.IText.Types.IAttributes.Types.IFill.TextGradientFill(_valuesFactory, _scheduler, map, parent),
                                    "text_gradient_fill__14" => new IGraphics.Types.IText.Types.IAttributes.Types.IFill.TextGradientFill(_valuesFactory, _scheduler, map, parent),
                                    "cut_out_fill" => new IGraphics.Types.IText.Types.IAttributes.Types.IFill.CutOutFill(_valuesFactory, _scheduler, map, parent),
                                    "cut_out_fill__16" => new IGraphics.Types.IText.Types.IAttributes.Types.IFill.CutOutFill(_valuesFactory, _scheduler, map, parent),
                                    "media_fill" => new IGraphics.Types.IText.Types.IAttributes.Types.IFill.MediaFill(_valuesFactory, _scheduler, map, parent),
                                    "media_fill__17" => new IGraphics.Types.IText.Types.IAttributes.Types.IFill.MediaFill(_valuesFactory, _scheduler, map, parent),
                                    "background_effect" => new IGraphics.Types.IText.Types.IAttributes.Types.IFill.BackgroundEffect(_valuesFactory, _scheduler, map, parent),
                                    "background_effect__18" => new IGraphics.Types.IText.Types.IAttributes.Types.IFill.BackgroundEffect(_valuesFactory, _scheduler, map, parent),
                                    _ => default(IGraphics.Types.IText.Types.IAttributes.Types.IFill)
                                };
                                /// <summary>
                                /// This key must match the key CreateInstance reads and the key the
                                /// default hook writes. If the three disagree, a stored default
                                /// could not be read back as its variant.
                                /// </summary>
                                public string SelectionKey => "__tag";
                                /// <summary>
                                /// Returns the default variant without writing its tag yet. The tag
                                /// is written only when the caller runs updatedPreCommitHook. Until
                                /// then this method has put no "__tag" into the map, so
                                /// CreateInstance on the same map would not pick TextSolidFill
                                /// because of anything done here.
                                /// </summary>
                                public IGraphics.Types.IText.Types.IAttributes.Types.IFill CreateDefault(LoroMap map, Action? preCommitHook, IParent parent, out Action updatedPreCommitHook)
                                {
                                    // The new hook runs the caller's earlier hook first and then
                                    // writes the tag. This keeps any earlier pre-commit work ahead
                                    // of the tag insert, and a null earlier hook is simply
                                    // skipped.
                                    updatedPreCommitHook = () =>
                                    {
                                        preCommitHook?.Invoke();
                                        // The plain tag is written, not the suffixed one.
                                        // CreateInstance maps both to TextSolidFill, so either
                                        // reads back as the same variant.
                                        map.Insert("__tag", "text_solid_fill".ToLoroValueLike());
                                    };
                                    return new IGraphics.Types.IText.Types.IAttributes.Types.IFill.TextSolidFill(_valuesFactory, _scheduler, map, parent);
                                }
                            }
                        }
                    }
                }
            }
            public partial interface IPath: IDisposable
            {
                public partial class Types
                {
                    public partial record Shape
                    {
                        public partial class Types
                        {
                            public abstract partial record AdditionalData
                            {
                                /// <summary>
                                /// Each nested record wraps exactly one shape payload as a case of
                                /// AdditionalData.
                                /// </summary>
                                public record RoundedRectangle: IGraphics.Types.IPath.Types.Shape.Types.AdditionalData
                                {
                                    public RoundedRectangle(IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangle _RoundedRectangle) => this._RoundedRectangle = _RoundedRectangle;
                                    public IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangle _RoundedRectangle { get; init; }
                                    /// <summary>
                                    /// Equality looks only at the wrapped payload, so two
                                    /// RoundedRectangle values with equal payloads are equal.
                                    /// GetHashCode below hashes the same single member and must
                                    /// stay in step with this.
                                    /// </summary>
                                    public virtual bool Equals(IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.RoundedRectangle? other) => other is not null && _RoundedRectangle == other._RoundedRectangle;
                                    public override int GetHashCode()
                                    {
                                        var hash = new HashCode();
                                        hash.Add(_RoundedRectangle);
                                        return hash.ToHashCode();
                                    }
                                    /// <summary>
                                    /// The payload is stored under a key equal to the tag value,
                                    /// e.g. a star becomes {"star": ..., "__tag": "star"}. Reading
                                    /// code can then find the payload from the tag alone, so the
                                    /// two strings must change together.
                                    /// </summary>
                                    internal override LoroValue Serialize() => new LoroValue.Map(new Dictionary<string, LoroValue>
                                    {
                                        ["rounded_rectangle"] = IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangleExtension.Serialize(_RoundedRectangle),
                                        ["__tag"] = "rounded_rectangle".ToLoroValue()
                                    });
                                    /// <summary>
                                    /// The separator is added only if the base printed something.
                                    /// Returning true tells derived or calling printers that a
                                    /// member was written.
                                    /// </summary>
                                    protected override bool PrintMembers(System.Text.StringBuilder builder)
                                    {
                                        if (base.PrintMembers(builder)) builder.Append(", ");
                                        builder.Append("_RoundedRectangle = ");
                                        builder.Append(_RoundedRectangle);
                                        return true;
                                    }
                                    /// <summary>
                                    /// This allows positional patterns such as RoundedRectangle(var
                                    /// r).
                                    /// </summary>
                                    public void Deconstruct(out IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangle _RoundedRectangle)
                                    {
                                        _RoundedRectangle = this._RoundedRectangle;
                                    }
                                }
                                public record Polygon: IGraphics.Types.IPath.Types.Shape.Types.AdditionalData
                                {
                                    public Polygon(IGraphics.Types.IPath.Types.Shape.Types.Polygon _Polygon) => this._Polygon = _Polygon;
                                    public IGraphics.Types.IPath.Types.Shape.Types.Polygon _Polygon { get; init; }
                                    /// <summary>
                                    /// Equality and GetHashCode both use only _Polygon. Adding a
                                    /// member to one means adding it to the other.
                                    /// </summary>
                                    public virtual bool Equals(IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.Polygon? other) => other is not null && _Polygon == other._Polygon;
                                    public override int GetHashCode()
                                    {
                                        var hash = new HashCode();
                                        hash.Add(_Polygon);
                                        return hash.ToHashCode();
                                    }
                                    /// <summary>
                                    /// The payload key and "__tag" share the name "polygon".
                                    /// Renaming one without the other breaks that pairing.
                                    /// </summary>
                                    internal override LoroValue Serialize() => new LoroValue.Map(new Dictionary<string, LoroValue>
                                    {
                                        ["polygon"] = IGraphics.Types.IPath.Types.Shape.Types.PolygonExtension.Serialize(_Polygon),
                                        ["__tag"] = "polygon".ToLoroValue()
                                    });
                                    protected override bool PrintMembers(System.Text.StringBuilder builder)
                                    {
                                        if (base.PrintMembers(builder)) builder.Append(", ");
                                        builder.Append("_Polygon = ");
                                        builder.Append(_Polygon);
                                        return true;
                                    }
                                    public void Deconstruct(out IGraphics.Types.IPath.Types.Shape.Types.Polygon _Polygon)
                                    {
                                        _Polygon = this._Polygon;
                                    }
                                }
                                public record Star: IGraphics.Types.IPath.Types.Shape.Types.AdditionalData
                                {
                                    public Star(IGraphics.Types.IPath.Types.Shape.Types.Star _Star) => this._Star = _Star;
                                    public IGraphics.Types.IPath.Types.Shape.Types.Star _Star { get; init; }
                                    /// <summary>
                                    /// Equality and GetHashCode both use only _Star.
                                    /// </summary>
                                    public virtual bool Equals(IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.Star? other) => other is not null && _Star == other._Star;
                                    public override int GetHashCode()
                                    {
                                        var hash = new HashCode();
                                        hash.Add(_Star);
                                        return hash.ToHashCode();
                                    }
                                    /// <summary>
                                    /// The payload key and "__tag" share the name "star".
                                    /// </summary>
                                    internal override LoroValue Serialize() => new LoroValue.Map(new Dictionary<string, LoroValue>
                                    {
                                        ["star"] = IGraphics.Types.IPath.Types.Shape.Types.StarExtension.Serialize(_Star),
                                        ["__tag"] = "star".ToLoroValue()
                                    });
                                    protected override bool PrintMembers(System.Text.StringBuilder builder)
                                    {
                                        if (base.PrintMembers(builder)) builder.Append(", ");
                                        builder.Append("_Star = ");
                                        builder.Append(_Star);
                                        return true;
                                    }
                                    public void Deconstruct(out IGraphics.Types.IPath.Types.Shape.Types.Star _Star)
                                    {
                                        _Star = this._Star;
                                    }
                                }
                                public record Arrow: IGraphics.Types.IPath.Types.Shape.Types.AdditionalData
                                {
                                    public Arrow(IGraphics.Types.IPath.Types.Shape.Types.Arrow _Arrow) => this._Arrow = _Arrow;
                                    public IGraphics.Types.IPath.Types.Shape.Types.Arrow _Arrow { get; init; }
                                    /// <summary>
                                    /// Equality and GetHashCode both use only _Arrow.
                                    /// </summary>
                                    public virtual bool Equals(IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.Arrow? other) => other is not null && _Arrow == other._Arrow;
                                    public override int GetHashCode()
                                    {
                                        var hash = new HashCode();
                                        hash.Add(_Arrow);
                                        return hash.ToHashCode();
                                    }
                                    /// <summary>
                                    /// The payload key and "__tag" share the name "arrow".
                                    /// </summary>
                                    internal override LoroValue Serialize() => new LoroValue.Map(new Dictionary<string, LoroValue>
                                    {
                                        ["arrow"] = IGraphics.Types.IPath.Types.Shape.Types.ArrowExtension.Serialize(_Arrow),
                                        ["__tag"] = "arrow".ToLoroValue()
                                    });
                                    protected override bool PrintMembers(System.Text.StringBuilder builder)
                                    {
                                        if (base.PrintMembers(builder)) builder.Append(", ");
                                        builder.Append("_Arrow = ");
                                        builder.Append(_Arrow);
                                        return true;
                                    }
                                    public void Deconstruct(out IGraphics.Types.IPath.Types.Shape.Types.Arrow _Arrow)
                                    {
                                        _Arrow = this._Arrow;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            public partial interface IText: IDisposable
            {
                public partial class Types
                {
                    public partial interface IAlternateText: IDisposable
                    {
                        public partial class Types
                        {
                            public partial interface IContentType: IDisposable
                            {
                                internal partial class PlainText: IDisposable
                                {
                                    /// <summary>
                                    /// This always returns the current map, so the value changes
                                    /// after UpdateMap, UpdateMapOnInternalMapUpdate or WriteInto.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;
                                    /// <summary>
                                    /// This object owns _map. The old map is disposed only after
                                    /// the property has been rebound to the new one. The
                                    /// ReferenceEquals check keeps a repeated call with the current
                                    /// map from disposing the map just adopted.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var internalMapToBeReleased = _map;
                                        _map = value;
                                        _PlainText_.UpdateMap(_map);

                                        if (!ReferenceEquals(internalMapToBeReleased, value))
                                        {
                                            internalMapToBeReleased.Dispose();
                                        }
                                    }

                                    /// <summary>
                                    /// This uses the same swap-then-release order as UpdateMap.
                                    /// Only the property call differs.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var internalMapToBeReleased = _map;
                                        _map = value;
                                        _PlainText_.UpdateMapOnInternalMapUpdate(_map);

                                        if (!ReferenceEquals(internalMapToBeReleased, value))
                                        {
                                            internalMapToBeReleased.Dispose();
                                        }
                                    }
                                    /// <summary>
                                    /// The property writes its value into the new map. The old map
                                    /// is then released unless it is the same instance.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var internalMapToBeReleased = _map;
                                        _map = value;
                                        _PlainText_.WriteInto(_map);

                                        if (!ReferenceEquals(internalMapToBeReleased, value))
                                        {
                                            internalMapToBeReleased.Dispose();
                                        }
                                    }

                                    /// <summary>
                                    /// A freshly created instance gets the "plain_text" tag, which
                                    /// is the one tag ContentTypeFactory recognises.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "plain_text".ToLoroValueLike());
                                        return map;
                                    }

                                    /// <summary>
                                    /// This overload owns a new tagged map rather than adopting an
                                    /// existing one.
                                    /// </summary>
                                    public PlainText(ValuesFactory valuesFactory, IEntityScheduler? scheduler): this(valuesFactory, scheduler, InitializeMap())
                                    {
                                    }

                                    /// <summary>
                                    /// The map is adopted as given and no tag is written. The
                                    /// caller's map must already carry whatever "__tag" it should
                                    /// have.
                                    /// </summary>
                                    public PlainText(ValuesFactory valuesFactory, IEntityScheduler? scheduler, LoroMap values, IParent? parent = default)
                                    {
                                        _linkedDisposables = new CompositeDisposable();
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;

                                        // LoroMap reads _map, so this must stay after the
                                        // assignment above. Otherwise the property would be built
                                        // on an unset map.
                                        _PlainText_ = new StringObservableProperty("plain_text", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    }

                                    public void Connect(IParent parent)
                                    {
                                        _PlainText_.Connect(parent);
                                    }

                                    /// <summary>
                                    /// Order matters. Linked disposables go first, then the
                                    /// property, and the map goes last because the property was
                                    /// created over it.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _linkedDisposables.Dispose();
                                        _PlainText_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        _PlainText_.OnDiff(path, diff);
                                    }

                                    /// <summary>
                                    /// With reusable true, CompositeDisposable.Clear disposes the
                                    /// registered items and leaves the composite open for new ones.
                                    /// With reusable false, Dispose also closes it, so anything
                                    /// added afterwards is disposed immediately.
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

                                    /// <summary>
                                    /// The disposable is tied to this object's composite. Clearing
                                    /// or disposing that composite disposes it too.
                                    /// </summary>
                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                                    #region Properties
        
                                    public IObservable<Unit> WhenChangeHappens => _PlainText_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name)
                                    {
                                        _PlainText_.AttachChangeSink(sink, name);
                                    }
                                    #region Value
                                    /// <summary>
                                    /// The first emission of WhenChangeHappens is dropped. Each
                                    /// later one is reported as the name "Value", so subscribers
                                    /// get a field name rather than a Unit.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _PlainText_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));
                                    public IObservable<string> WhenValueChanges => _PlainText_.WhenValueChanges;
                                    public string Value => _PlainText_.Value;

                                    public void Set(string value)
                                    {
                                        _PlainText_.Set(value);
                                    }

                                    #endregion
        
                                    #endregion
                                }
                            }
#if LEGACY_ENTITY_GENERATION // older copy; the built one (with its constructor) is in IGraphics.Types.ContentTypeFactoryThroughAdditionalDataExtension.cs
                            internal partial class ContentTypeFactory
                            {
                                /// <summary>
                                /// "plain_text" is the only tag recognised here. Any other tag,
                                /// including the tag names used by the fill variants, yields null.
                                /// </summary>
                                public IGraphics.Types.IText.Types.IAlternateText.Types.IContentType CreateInstance(LoroMap map, IParent? parent = null) => map.Read<string>("__tag", entry => entry.ToStringValue()) switch
                                {
                                    "plain_text" => new IGraphics.Types.IText.Types.IAlternateText.Types.IContentType.PlainText(_valuesFactory, _scheduler, map, parent),
                                    _ => default(IGraphics.Types.IText.Types.IAlternateText.Types.IContentType)
                                };
                                public string SelectionKey => "__tag";
                                /// <summary>
                                /// This follows the same deferred-tag pattern as the fill factory.
                                /// "plain_text" is inserted only when updatedPreCommitHook runs,
                                /// after the caller's own hook.
                                /// </summary>
                                public IGraphics.Types.IText.Types.IAlternateText.Types.IContentType CreateDefault(LoroMap map, Action? preCommitHook, IParent parent, out Action updatedPreCommitHook)
                                {
                                    updatedPreCommitHook = () =>
                                    {
                                        preCommitHook?.Invoke();
                                        map.Insert("__tag", "plain_text".ToLoroValueLike());
                                    };
                                    return new IGraphics.Types.IText.Types.IAlternateText.Types.IContentType.PlainText(_valuesFactory, _scheduler, map, parent);
                                }
                            }
#endif
                        }
                    }
                    public partial interface IAttributes: IDisposable
                    {
                        public partial class Types
                        {
                            public partial interface ICustomAttribute: IDisposable
                            {
                                public partial class Types
                                {
                                }
                            }
                            internal sealed partial class CustomAttribute: IDisposable
                            {
                            }
                            public partial interface IParagraph: IDisposable
                            {
                                public partial class Types
                                {
                                }
                            }
                            internal sealed partial class Paragraph: IDisposable
                            {
                            }
                            public partial interface IUnderline: IDisposable
                            {
                                public partial class Types
                                {
                                }
                            }
                            internal sealed partial class Underline: IDisposable
                            {
                            }
                            public partial interface IFill: IDisposable
                            {
                                internal partial class TextSolidFill: IDisposable
                                {
                                    public LoroMap LoroMap => _map;
                                    /// <summary>
                                    /// This object owns _map. The property is rebound before the
                                    /// old map is disposed, and passing the current map again
                                    /// disposes nothing.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var internalMapToBeReleased = _map;
                                        _map = value;
                                        _TextSolidFill_.UpdateMap(_map);

                                        if (!ReferenceEquals(internalMapToBeReleased, value))
                                        {
                                            internalMapToBeReleased.Dispose();
                                        }
                                    }

                                    /// <summary>
                                    /// This uses the same swap-then-release order as UpdateMap.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var internalMapToBeReleased = _map;
                                        _map = value;
                                        _TextSolidFill_.UpdateMapOnInternalMapUpdate(_map);

                                        if (!ReferenceEquals(internalMapToBeReleased, value))
                                        {
                                            internalMapToBeReleased.Dispose();
                                        }
                                    }
                                    /// <summary>
                                    /// The colour is written into the new map before the previous
                                    /// map is disposed. The same instance is never disposed.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var internalMapToBeReleased = _map;
                                        _map = value;
                                        _TextSolidFill_.WriteInto(_map);

                                        if (!ReferenceEquals(internalMapToBeReleased, value))
                                        {
                                            internalMapToBeReleased.Dispose();
                                        }
                                    }

                                    /// <summary>
                                    /// The tag written here is the plain form. CreateInstance
                                    /// accepts it and the suffixed form alike.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "text_solid_fill".ToLoroValueLike());
                                        return map;
                                    }

                                    public TextSolidFill(ValuesFactory valuesFactory, IEntityScheduler? scheduler): this(valuesFactory, scheduler, InitializeMap())
                                    {
                                    }

                                    public TextSolidFill(ValuesFactory valuesFactory, IEntityScheduler? scheduler, LoroMap values, IParent? parent = default)
                                    {
                                        _linkedDisposables = new CompositeDisposable();
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;

                                        // The colour is stored under "text_solid_fill", the same
                                        // name as the tag, and ColorExtension converts in both
                                        // directions. LoroMap must already hold values, as it does
                                        // after the assignment above.
                                        _TextSolidFill_ = new AtomicObservableProperty<Color>("text_solid_fill", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    }

                                    public void Connect(IParent parent)
                                    {
                                        _TextSolidFill_.Connect(parent);
                                    }

                                    public void Dispose()
                                    {
                                        _linkedDisposables.Dispose();
                                        _TextSolidFill_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        _TextSolidFill_.OnDiff(path, diff);
                                    }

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

                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                                    #region Properties
        
                                    public IObservable<Unit> WhenChangeHappens => _TextSolidFill_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name)
                                    {
                                        _TextSolidFill_.AttachChangeSink(sink, name);
                                    }
                                    #region Value
                                    /// <summary>
                                    /// This drops the first change emission and reports later ones
                                    /// as "Value".
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _TextSolidFill_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));
                                    public IObservable<Color> WhenValueChanges => _TextSolidFill_.WhenValueChanges;
                                    public Color Value => _TextSolidFill_.Value;

                                    public void Set(Color value)
                                    {
                                        _TextSolidFill_.Set(value);
                                    }

                                    #endregion
        
                                    #endregion
                                }
                                internal partial class TextGradientFill: IDisposable
                                {
                                    public LoroMap LoroMap => _map;
                                    /// <summary>
                                    /// This object owns _map. The property is rebound first, then
                                    /// the old map is disposed unless it is the same instance.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var internalMapToBeReleased = _map;
                                        _map = value;
                                        _TextGradientFill_.UpdateMap(_map);

                                        if (!ReferenceEquals(internalMapToBeReleased, value))
                                        {
                                            internalMapToBeReleased.Dispose();
                                        }
                                    }

                                    /// <summary>
                                    /// This uses the same swap-then-release order as UpdateMap.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var internalMapToBeReleased = _map;
                                        _map = value;
                                        _TextGradientFill_.UpdateMapOnInternalMapUpdate(_map);

                                        if (!ReferenceEquals(internalMapToBeReleased, value))
                                        {
                                            internalMapToBeReleased.Dispose();
                                        }
                                    }
                                    /// <summary>
                                    /// The gradient fill is written into the new map before the
                                    /// previous map is released.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var internalMapToBeReleased = _map;
                                        _map = value;
                                        _TextGradientFill_.WriteInto(_map);

                                        if (!ReferenceEquals(internalMapToBeReleased, value))
                                        {
                                            internalMapToBeReleased.Dispose();
                                        }
                                    }

                                    /// <summary>
                                    /// This uses the plain tag, which CreateInstance maps to
                                    /// TextGradientFill just as it does the suffixed one.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "text_gradient_fill".ToLoroValueLike());
                                        return map;
                                    }

                                    public TextGradientFill(ValuesFactory valuesFactory, IEntityScheduler? scheduler): this(valuesFactory, scheduler, InitializeMap())
                                    {
                                    }

                                    /// <summary>
                                    /// Unlike the other fill classes, this one creates no
                                    /// CompositeDisposable. Every linked-disposable operation is
                                    /// delegated to the nested gradient fill.
                                    /// </summary>
                                    public TextGradientFill(ValuesFactory valuesFactory, IEntityScheduler? scheduler, LoroMap values, IParent? parent = default)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;

                                        // The values factory is passed in so the property can
                                        // build the nested gradient-fill entity from its submap.
                                        _TextGradientFill_ = new ComplexObservableProperty<IGraphics.Types.IText.Types.IGradientFill>("text_gradient_fill", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    }

                                    public void Connect(IParent parent)
                                    {
                                        _TextGradientFill_.Connect(parent);
                                    }

                                    /// <summary>
                                    /// Disposes the property before the map it was built on. There
                                    /// is no local composite to release first.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _TextGradientFill_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        _TextGradientFill_.OnDiff(path, diff);
                                    }

                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        // Linked disposables belong to the wrapped gradient fill,
                                        // so release is passed straight through with the same
                                        // reusable flag.
                                        _TextGradientFill_.ReleaseLinkedDisposables(reusable);
                                    }

                                    /// <summary>
                                    /// There is no own composite here. Registration goes to
                                    /// whichever gradient fill Value returns at the moment of the
                                    /// call. If Value is replaced later, earlier registrations stay
                                    /// with the gradient fill that was current when they were made.
                                    /// </summary>
                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _TextGradientFill_.Value.RegisterLinkedDisposable(disposable);

                                    #region Properties
        
                                    public IObservable<Unit> WhenChangeHappens => _TextGradientFill_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name)
                                    {
                                        _TextGradientFill_.AttachChangeSink(sink, name);
                                    }
                                    #region Value
                                    /// <summary>
                                    /// This drops the first change emission and reports later ones
                                    /// as "Value".
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _TextGradientFill_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));
                                    public IObservable<IGraphics.Types.IText.Types.IGradientFill> WhenValueChanges => _TextGradientFill_.WhenValueChanges;
                                    public IGraphics.Types.IText.Types.IGradientFill Value => _TextGradientFill_.Value;

                                    public void Set(IGraphics.Types.IText.Types.IGradientFill value)
                                    {
                                        _TextGradientFill_.Set(value);
                                    }

                                    #endregion
        
                                    #endregion
                                }
                            }
                        }
                    }
                }
            }
        }
    }

}

#nullable disable
