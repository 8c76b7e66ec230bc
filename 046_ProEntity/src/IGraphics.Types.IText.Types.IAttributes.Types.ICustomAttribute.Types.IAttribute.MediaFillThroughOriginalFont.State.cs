/*
 * Declares three more IAttribute cases, BackgroundEffect, MediaFill and OriginalFont, then the
 * ITextList read interface and the TabStop and TextList entities that Paragraph uses. Each case
 * class implements IAttribute and IInternalEntity and wraps a single value beside a LoroMap, a
 * scheduler and a values factory. The first two cases nest entities through complex properties,
 * while OriginalFont stores an atomic Font and is the only one of the three with a
 * CompositeDisposable. TabStop and TextList keep the full set of change-sink fields around their
 * own value fields.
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
                partial interface IAttributes
                {
                    partial class Types
                    {
                        partial interface ICustomAttribute
                        {
                            partial class Types
                            {
                                partial interface IAttribute
                                {
                                    /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.BackgroundEffect"/>.</summary>
                                    partial class BackgroundEffect : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute, global::Pro.Entity.IInternalEntity
                                    {
                                        /// <summary>
                                        /// Has the same value type, IBackgroundEffect, as the
                                        /// BackgroundEffect case of IFillType, so a text attribute
                                        /// and a fill can hold the same kind of background-effect
                                        /// entity.
                                        /// </summary>
                                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IBackgroundEffect> _BackgroundEffect_;
                                        /// <summary>
                                        /// Each case class keeps its own map reference next to its
                                        /// value field; none of the three has a change link or a
                                        /// change subject.
                                        /// </summary>
                                        private global::Pro.Loro.LoroMap _map;
                                        private global::Pro.Loro.IEntityScheduler _scheduler;
                                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    }
                                }
                            }
                        }
                    }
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
                partial interface IAttributes
                {
                    partial class Types
                    {
                        partial interface ICustomAttribute
                        {
                            partial class Types
                            {
                                partial interface IAttribute
                                {
                                    /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.MediaFill"/>.</summary>
                                    partial class MediaFill : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute, global::Pro.Entity.IInternalEntity
                                    {
                                        private global::Pro.Loro.LoroMap _map;
                                        /// <summary>
                                        /// A complex property over IMediaFill, so the media fill is
                                        /// a nested entity rather than an atomic value.
                                        /// </summary>
                                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IMediaFill> _MediaFill_;
                                        private global::Pro.Loro.IEntityScheduler _scheduler;
                                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    }
                                }
                            }
                        }
                    }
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
                partial interface IAttributes
                {
                    partial class Types
                    {
                        partial interface ICustomAttribute
                        {
                            partial class Types
                            {
                                partial interface IAttribute
                                {
                                    /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.OriginalFont"/>.</summary>
                                    partial class OriginalFont : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute, global::Pro.Entity.IInternalEntity
                                    {
                                        /// <summary>
                                        /// Disposing this CompositeDisposable disposes everything
                                        /// added to it so far, and anything added afterwards is
                                        /// disposed on the spot.
                                        /// </summary>
                                        private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                        private global::Pro.Loro.LoroMap _map;
                                        /// <summary>
                                        /// Font is held in an AtomicObservableProperty, the same
                                        /// wrapper ChordPro uses for Color, rather than in a
                                        /// ComplexObservableProperty like the nested entities of
                                        /// the other two cases.
                                        /// </summary>
                                        private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Font> _OriginalFont_;
                                        private global::Pro.Loro.IEntityScheduler _scheduler;
                                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    }
                                }
                            }
                        }
                    }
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
                partial interface IAttributes
                {
                    partial class Types
                    {
                        partial interface IParagraph
                        {
                            partial class Types
                            {
                                /// <summary>The members of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList"/> its built class exposes.</summary>
                                partial interface ITextList
                                {
                                    /// <summary>
                                    /// Get-only like the other read interfaces: callers receive the
                                    /// property objects and can't replace them.
                                    /// </summary>
                                    global::Pro.Entity.Properties.IObservableProperty<bool> IsEnabled { get; }
                                    /// <summary>
                                    /// NumberType is an enum nested in ITextList.Types. Prefix and
                                    /// Postfix below are plain strings, and nothing in their types
                                    /// limits their length or content.
                                    /// </summary>
                                    global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType> NumberType { get; }
                                    global::Pro.Entity.Properties.IObservableProperty<string> Prefix { get; }
                                    global::Pro.Entity.Properties.IObservableProperty<string> Postfix { get; }
                                    /// <summary>
                                    /// Typed int, so zero and negative starting numbers fit the
                                    /// declaration.
                                    /// </summary>
                                    global::Pro.Entity.Properties.IObservableProperty<int> StartingNumber { get; }
                                }
                            }
                        }
                    }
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
                partial interface IAttributes
                {
                    partial class Types
                    {
                        partial interface IParagraph
                        {
                            partial class Types
                            {
                                /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.TabStop"/>.</summary>
                                partial class TabStop : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop, global::Pro.Entity.IInternalEntity
                                {
                                    /// <summary>
                                    /// Has the same shared fields as Paragraph, the entity whose
                                    /// TabStops_ collection holds ITabStop values like this one.
                                    /// </summary>
                                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                                    /// <summary>
                                    /// A nullable Subject&lt;string&gt;: it may be null, and when
                                    /// present it pushes each published string only to the
                                    /// subscribers attached at that moment.
                                    /// </summary>
                                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                    private global::Pro.Loro.LoroMap _map;
                                    private global::Pro.Loro.IEntityScheduler _scheduler;
                                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    /// <summary>
                                    /// Uses the same Alignment enum as Paragraph.Alignment_;
                                    /// Location_ below is a bare double with no unit or range in
                                    /// its type.
                                    /// </summary>
                                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment> Alignment_;
                                    private global::Pro.Entity.Properties.DoubleObservableProperty Location_;
                                }
                            }
                        }
                    }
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
                partial interface IAttributes
                {
                    partial class Types
                    {
                        partial interface IParagraph
                        {
                            partial class Types
                            {
                                /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.TextList"/>.</summary>
                                partial class TextList
                                {
                                    /// <summary>
                                    /// TextList carries the full set of change-sink fields. Its
                                    /// only value field is IsEnabled_, a BoolObservableProperty
                                    /// whose bool type matches ITextList.IsEnabled.
                                    /// </summary>
                                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                                    /// <summary>
                                    /// Disposed as a group when the CompositeDisposable is
                                    /// disposed; anything added later is disposed immediately.
                                    /// </summary>
                                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                    private global::Pro.Loro.LoroMap _map;
                                    private global::Pro.Loro.IEntityScheduler _scheduler;
                                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    private global::Pro.Entity.Properties.BoolObservableProperty IsEnabled_;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
