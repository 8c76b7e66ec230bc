/*
 * Declares the stored fields of the graphics record entities. Each class starts with the same six
 * bookkeeping fields: a change-sink link, a nullable field-change subject, a composite of linked
 * disposables, the backing LoroMap, the entity scheduler and the values factory. These are
 * followed by one typed property field per record field, named with a trailing underscore and
 * sorted by name. The property kind follows the value: Bool, Double, String, Guid and Enum kinds
 * for scalars, Atomic for Rect, Color and Shape, Complex and Union kinds for nested entities, and
 * Map collections for lists and keyed entries.
 */
namespace Pro.Entity;

partial interface IGraphics
{
    partial class Types
    {
        /// <summary>The state of <see cref="IGraphics.Types.BackgroundEffect"/>.</summary>
        partial class BackgroundEffect : global::Pro.Entity.IGraphics.Types.IBackgroundEffect, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Every class in this file implements IChangeSink and keeps its link here. The two
            /// text case classes declared elsewhere have no such field.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// This field is declared nullable, so any code that emits field changes through it
            /// must allow for the subject being unset.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            /// <summary>
            /// A CompositeDisposable disposes all the disposables it contains when it is itself
            /// disposed. Anything added here therefore ends together when it is disposed.
            /// </summary>
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            /// <summary>
            /// The LoroMap, scheduler and values factory are the three fields that every state
            /// class in these files declares, including the case classes without change-sink
            /// fields.
            /// </summary>
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// This field holds one case of the IEffectType union: BackgroundBlur with a blur
            /// value, or BackgroundInvert with none. It uses the Optional union kind, as do
            /// Element.Mask_ and Fill.FillType_.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType> EffectType_;
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        /// <summary>The state of <see cref="IGraphics.Types.EdgeInsets"/>.</summary>
        partial class EdgeInsets : global::Pro.Entity.IGraphics.Types.IEdgeInsets, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// The four insets are independent double properties. Text.Margins_ holds one instance
            /// of this record through a plain complex property.
            /// </summary>
            private global::Pro.Entity.Properties.DoubleObservableProperty Bottom_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Left_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Right_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Top_;
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        /// <summary>The state of <see cref="IGraphics.Types.Element"/>.</summary>
        partial class Element : global::Pro.Entity.IGraphics.Types.IElement, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Element nests Feather, Fill, Path, Shadow, Stroke and Text through Complex
            /// properties. Each is an interface whose state class is declared in this file.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty AspectRatioLocked_;
            /// <summary>
            /// Rect is held in the Atomic kind, like the Shadow and Stroke colors and Path.Shape_,
            /// rather than as a nested entity with its own state class.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Rect> Bounds_;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IFeather> Feather_;
            /// <summary>
            /// This is the graphics IFill record declared below, holding Enable_ and FillType_. It
            /// is not the text attribute IFill union whose cases are in the union cases file.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IFill> Fill_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IElement.Types.FlipMode> FlipMode_;
            private global::Pro.Entity.Properties.BoolObservableProperty Hidden_;
            private global::Pro.Entity.Properties.BoolObservableProperty Locked_;
            /// <summary>
            /// The mask is a union held in the Optional union kind, alongside
            /// BackgroundEffect.EffectType_ and Fill.FillType_.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IGraphics.Types.IElement.Types.IMask> Mask_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Opacity_;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IPath> Path_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Rotation_;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IShadow> Shadow_;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IStroke> Stroke_;
            /// <summary>
            /// The element's text is the Text record at the end of this file, which in turn nests
            /// its own Shadow and EdgeInsets.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText> Text_;
            /// <summary>
            /// The Guid is stored as an ordinary typed property and sorts last by name.
            /// </summary>
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        /// <summary>The state of <see cref="IGraphics.Types.Feather"/>.</summary>
        partial class Feather : global::Pro.Entity.IGraphics.Types.IFeather, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Enable_ recurs as a bool property in Feather, Fill, Shadow and Stroke, next to each
            /// record's settings.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty Enable_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Radius_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IFeather.Types.Style> Style_;
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        /// <summary>The state of <see cref="IGraphics.Types.Fill"/>.</summary>
        partial class Fill : global::Pro.Entity.IGraphics.Types.IFill, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.BoolObservableProperty Enable_;
            /// <summary>
            /// The fill's kind is held as an optional union case, in the same property kind as the
            /// element mask.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType> FillType_;
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        /// <summary>The state of <see cref="IGraphics.Types.Gradient"/>.</summary>
        partial class Gradient : global::Pro.Entity.IGraphics.Types.IGradient, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.DoubleObservableProperty Angle_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Length_;
            /// <summary>
            /// Color stops are a MapCollection of IColorStop items rather than a single property,
            /// in the same way that Path.Points_ holds IBezierPoint items.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IGraphics.Types.IGradient.Types.IColorStop> Stops_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IGradient.Types.Type> Type_;
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        /// <summary>The state of <see cref="IGraphics.Types.Path"/>.</summary>
        partial class Path : global::Pro.Entity.IGraphics.Types.IPath, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.BoolObservableProperty Closed_;
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IGraphics.Types.IPath.Types.IBezierPoint> Points_;
            /// <summary>
            /// Shape is held in the Atomic kind, like Rect and Color, not as a nested entity.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.IPath.Types.Shape> Shape_;
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        /// <summary>The state of <see cref="IGraphics.Types.Shadow"/>.</summary>
        partial class Shadow : global::Pro.Entity.IGraphics.Types.IShadow, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.DoubleObservableProperty Angle_;
            /// <summary>
            /// Shadow pairs an Atomic color with double angle, offset, opacity and radius and an
            /// enum style. Both Element.Shadow_ and Text.Shadow_ hold this record.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> Color_;
            private global::Pro.Entity.Properties.BoolObservableProperty Enable_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Offset_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Opacity_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Radius_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IShadow.Types.Style> Style_;
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        /// <summary>The state of <see cref="IGraphics.Types.Stroke"/>.</summary>
        partial class Stroke : global::Pro.Entity.IGraphics.Types.IStroke, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Stroke uses the same Atomic color kind as Shadow, next to an enum style and a double
            /// width.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> Color_;
            private global::Pro.Entity.Properties.BoolObservableProperty Enable_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IStroke.Types.Style> Style_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Width_;
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        /// <summary>The state of <see cref="IGraphics.Types.Text"/>.</summary>
        partial class Text : global::Pro.Entity.IGraphics.Types.IText, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// AlternateTexts_ is the only dictionary in these files: its IAlternateText entries
            /// are keyed by string in a MapDictionary.
            /// </summary>
            private global::Pro.Entity.Collections.MapDictionary<string, global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText> AlternateTexts_;
            /// <summary>
            /// Attributes_ and ChordPro_ use the Optional complex kind, while Margins_ and Shadow_
            /// use the plain complex kind. A maintainer changing this record must keep that split.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes> Attributes_;
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IChordPro> ChordPro_;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IEdgeInsets> Margins_;
            /// <summary>
            /// RtfData_ is the only bytes property in these files, and it uses the Optional bytes
            /// kind.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalBytesObservableProperty RtfData_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.ScaleBehavior> ScaleBehavior_;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IShadow> Shadow_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.Transform> Transform_;
            /// <summary>
            /// TransformDelimiter_ is a separate string property stored beside the Transform_ enum,
            /// not inside it.
            /// </summary>
            private global::Pro.Entity.Properties.StringObservableProperty TransformDelimiter_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.VerticalAlignment> VerticalAlignment_;
        }
    }
}
