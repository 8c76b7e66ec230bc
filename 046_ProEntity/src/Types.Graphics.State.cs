/*
 * Holds the private state of several types nested in IGraphics: two factories, a gradient colour
 * stop, a Bezier point, alternate text and the text attribute set. The factories keep only a
 * scheduler and a values factory and implement no entity interface here. The entity types add the
 * change-sink link and field-change stream, and most add a LoroMap and disposable group.
 * Attributes carries the largest set of style properties but little of the shared plumbing.
 */
namespace Pro.Entity;

partial interface IGraphics
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IGraphics.Types.IElement.Types.MaskFactory"/>.</summary>
                partial class MaskFactory
                {
                    /// <summary>
                    /// Same two fields as FillTypeFactory and the playlist factories; no LoroMap
                    /// and no change plumbing.
                    /// </summary>
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }

        partial interface IFill
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IGraphics.Types.IFill.Types.FillTypeFactory"/>.</summary>
                partial class FillTypeFactory
                {
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }

        partial interface IGradient
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IGraphics.Types.IGradient.Types.ColorStop"/>.</summary>
                partial class ColorStop : global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// ColorStop lists IInternalEntity and IChangeSink but holds no LoroMap,
                    /// disposable group or property fields among these.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }

        partial interface IPath
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IGraphics.Types.IPath.Types.BezierPoint"/>.</summary>
                partial class BezierPoint : global::Pro.Entity.IGraphics.Types.IPath.Types.IBezierPoint, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// BezierPoint has the full set of shared entity fields ahead of its four
                    /// properties.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// A bool beside three Point properties of the atomic kind.
                    /// </summary>
                    private global::Pro.Entity.Properties.BoolObservableProperty Curved_;
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Point> Point_;
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Point> Q0_;
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Point> Q1_;
                }
            }
        }

        partial interface IText
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IGraphics.Types.IText.Types.AlternateText"/>.</summary>
                partial class AlternateText : global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// AlternateText carries the full entity plumbing, unlike Attributes below.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// An optional union over IAlternateText.Types.IContentType, while Key_ is a
                    /// plain string property.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText.Types.IContentType> ContentType_;
                    private global::Pro.Entity.Properties.StringObservableProperty Key_;
                }

                /// <summary>The state of <see cref="IGraphics.Types.IText.Types.Attributes"/>.</summary>
                partial class Attributes : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// Attributes keeps a LoroMap, fourteen style properties and one collection,
                    /// but unlike AlternateText no scheduler, values factory, disposable group or
                    /// change fields.
                    /// </summary>
                    private global::Pro.Loro.LoroMap _map;
                    /// <summary>
                    /// BackgroundColor_, StrikethroughColor_, StrokeColor_ and UnderlineColor_ all
                    /// use the optional atomic Color kind, the same as Slide.BackgroundColor_.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Color> BackgroundColor_;
                    /// <summary>
                    /// Capitalization_ and LigatureStyle_ hold enums nested in IAttributes.Types.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Capitalization> Capitalization_;
                    /// <summary>
                    /// A keyed collection of ICustomAttribute; ShouldPreserveForegroundColor is an
                    /// IAttribute implementation nested inside that interface.
                    /// </summary>
                    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute> CustomAttributes_;
                    /// <summary>
                    /// An optional union over IFill, which TextSolidFill and TextGradientFill both
                    /// implement.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill> Fill_;
                    /// <summary>
                    /// Also optional atomic, over the Font value type.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Font> Font_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty Kerning_;
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle> LigatureStyle_;
                    /// <summary>
                    /// Holds an IParagraph, the interface that nests TextList.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph> ParagraphStyle_;
                    private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Color> StrikethroughColor_;
                    /// <summary>
                    /// StrikethroughStyle_ and UnderlineStyle_ share the IUnderline type, and each
                    /// has its own optional colour field.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline> StrikethroughStyle_;
                    private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Color> StrokeColor_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty StrokeWidth_;
                    /// <summary>
                    /// Uses IntObservableProperty, like TextList.StartingNumber_, while Kerning_
                    /// and StrokeWidth_ use the double kind.
                    /// </summary>
                    private global::Pro.Entity.Properties.IntObservableProperty Superscript_;
                    private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Color> UnderlineColor_;
                    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline> UnderlineStyle_;
                }
            }
        }
    }
}
