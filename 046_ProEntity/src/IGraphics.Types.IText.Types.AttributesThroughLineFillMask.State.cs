/*
 * Declares the state of four text entities: Attributes, ChordPro, CutOutFill and GradientFill.
 * ChordPro, CutOutFill and GradientFill each implement their read interface, IInternalEntity and
 * IChangeSink, and each keeps a ChangeSinkLink, a nullable change subject, disposables, a LoroMap,
 * a scheduler and a values factory. Attributes keeps the same set without a LoroMap. Their value
 * fields differ: ChordPro holds a colour, a flag and a notation enum, GradientFill nests an
 * IGradient entity beside a bool, and CutOutFill has no value field at all.
 */
namespace Pro.Entity;

partial interface IGraphics
{
    partial class Types
    {
        partial interface IText
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IGraphics.Types.IText.Types.Attributes"/>.</summary>
                partial class Attributes
                {
                    /// <summary>
                    /// Attributes has a change link and subject but, alone among the classes here,
                    /// no LoroMap field.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        partial interface IText
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IGraphics.Types.IText.Types.ChordPro"/>.</summary>
                partial class ChordPro : global::Pro.Entity.IGraphics.Types.IText.Types.IChordPro, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    /// <summary>
                    /// Can be null. Because a Subject&lt;string&gt; does not replay, a subscriber
                    /// sees only the strings published after it subscribes.
                    /// </summary>
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The colour is an atomic value and the notation is an enum nested in
                    /// IChordPro.Types, so none of ChordPro's three values is itself a nested
                    /// entity.
                    /// </summary>
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> Color_;
                    private global::Pro.Entity.Properties.BoolObservableProperty Enabled_;
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IChordPro.Types.Notation> Notation_;
                }
            }
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        partial interface IText
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IGraphics.Types.IText.Types.CutOutFill"/>.</summary>
                partial class CutOutFill : global::Pro.Entity.IGraphics.Types.IText.Types.ICutOutFill, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    /// <summary>
                    /// Besides the shared fields, CutOutFill declares no property field, yet the
                    /// IAttribute.CutOutFill case still wraps it as an entity through ICutOutFill.
                    /// </summary>
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        partial interface IText
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IGraphics.Types.IText.Types.GradientFill"/>.</summary>
                partial class GradientFill : global::Pro.Entity.IGraphics.Types.IText.Types.IGradientFill, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// A complex property over IGradient, so the gradient is a nested entity, while
                    /// StretchToDocumentBounds_ below is a plain bool.
                    /// </summary>
                    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IGradient> Gradient_;
                    private global::Pro.Entity.Properties.BoolObservableProperty StretchToDocumentBounds_;
                }
            }
        }
    }
}
