/*
 * Declares the state of the text-attribute entities and two of their read interfaces. Most classes
 * implement IInternalEntity. The ones that also implement IChangeSink add a ChangeSinkLink and a
 * nullable Subject<string> to the LoroMap, scheduler, values factory and CompositeDisposable they
 * all keep. Values nest by type: Paragraph holds tab stops and text lists in MapCollection fields,
 * CustomAttribute holds a union of IAttribute cases, and the single-field classes PlainText,
 * TextSolidFill and TextGradientFill each wrap one value. FillFactory keeps only the scheduler and
 * the values factory, with no map.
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
                /// <summary>The members of <see cref="IGraphics.Types.IText.Types.IAlternateText"/> its built class exposes.</summary>
                partial interface IAlternateText
                {
                    /// <summary>
                    /// Get-only, so callers can't swap the property object itself; the string lives
                    /// inside the returned IObservableProperty&lt;string&gt;.
                    /// </summary>
                    global::Pro.Entity.Properties.IObservableProperty<string> Key { get; }
                    /// <summary>
                    /// The value type IContentType is implemented by PlainText below, which is
                    /// itself an IInternalEntity, so the content type is a nested entity held
                    /// through a complex property rather than a plain value.
                    /// </summary>
                    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText.Types.IContentType> ContentType { get; }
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
                partial interface IAlternateText
                {
                    partial class Types
                    {
                        partial interface IContentType
                        {
                            /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAlternateText.Types.IContentType.PlainText"/>.</summary>
                            partial class PlainText : global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText.Types.IContentType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Disposing a CompositeDisposable disposes every item it holds at
                                /// once, and anything added to it after that is disposed
                                /// immediately.
                                /// </summary>
                                private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                /// <summary>
                                /// PlainText keeps a map but no ChangeSinkLink or change subject;
                                /// it implements only IContentType and IInternalEntity, not
                                /// IChangeSink.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                /// <summary>
                                /// The single value of this case, named after the case with an
                                /// underscore on each side; it is a plain StringObservableProperty
                                /// rather than an optional one.
                                /// </summary>
                                private global::Pro.Entity.Properties.StringObservableProperty _PlainText_;
                                /// <summary>
                                /// This scheduler and the values factory below are the two fields
                                /// every class in this namespace block keeps, FillFactory included.
                                /// </summary>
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
                        /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.CustomAttribute"/>.</summary>
                        partial class CustomAttribute : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            /// <summary>
                            /// Present because CustomAttribute implements IChangeSink; together
                            /// with __fieldChanges, it sets the change-sink classes apart from
                            /// single-value case classes such as PlainText.
                            /// </summary>
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            /// <summary>
                            /// A Subject&lt;string&gt; passes each OnNext to the subscribers
                            /// attached at that moment and replays nothing to later ones; the field
                            /// is nullable and can be null.
                            /// </summary>
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// The union's value type is IAttribute. The CutOutFill,
                            /// BackgroundEffect, MediaFill and OriginalFont case classes all
                            /// implement it, so an instance of any of them fits here.
                            /// </summary>
                            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute> Attribute_;
                            /// <summary>
                            /// IntRange sits in an AtomicObservableProperty, the same wrapper used
                            /// for Color and Font, rather than in a ComplexObservableProperty like
                            /// the nested entity values.
                            /// </summary>
                            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IntRange> Range_;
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
                        /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.FillFactory"/>.</summary>
                        partial class FillFactory
                        {
                            /// <summary>
                            /// FillFactory keeps only this scheduler and the values factory: it has
                            /// no LoroMap, no disposables and no change sink, and this declaration
                            /// lists no interface.
                            /// </summary>
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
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
                        partial interface IFill
                        {
                            /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.IFill.TextGradientFill"/>.</summary>
                            partial class TextGradientFill
                            {
                                /// <summary>
                                /// TextGradientFill keeps a map but no CompositeDisposable, unlike
                                /// TextSolidFill below.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                /// <summary>
                                /// A complex property over IGradientFill, which GradientFill
                                /// implements, so a whole gradient-fill entity, with its own
                                /// Gradient_ and StretchToDocumentBounds_ fields, sits inside this
                                /// case.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IGradientFill> _TextGradientFill_;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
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
                        partial interface IFill
                        {
                            /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.IFill.TextSolidFill"/>.</summary>
                            partial class TextSolidFill
                            {
                                private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                /// <summary>
                                /// The solid colour is an atomic Color value rather than a nested
                                /// entity, so this case holds it in an AtomicObservableProperty and
                                /// not a ComplexObservableProperty.
                                /// </summary>
                                private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> _TextSolidFill_;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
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
                        /// <summary>The members of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.IParagraph"/> its built class exposes.</summary>
                        partial interface IParagraph
                        {
                            /// <summary>
                            /// The same Alignment enum is used by TabStop, so paragraph alignment
                            /// and tab-stop alignment share one set of values.
                            /// </summary>
                            global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment> Alignment { get; }
                            /// <summary>
                            /// This property and the double properties after it carry no range or
                            /// unit in their type, so any double fits the declaration, including a
                            /// negative value, zero or NaN.
                            /// </summary>
                            global::Pro.Entity.Properties.IObservableProperty<double> FirstLineHeadIndent { get; }
                            global::Pro.Entity.Properties.IObservableProperty<double> HeadIndent { get; }
                            global::Pro.Entity.Properties.IObservableProperty<double> TailIndent { get; }
                            global::Pro.Entity.Properties.IObservableProperty<double> LineHeightMultiple { get; }
                            global::Pro.Entity.Properties.IObservableProperty<double> MaximumLineHeight { get; }
                            global::Pro.Entity.Properties.IObservableProperty<double> MinimumLineHeight { get; }
                            global::Pro.Entity.Properties.IObservableProperty<double> LineSpacing { get; }
                            global::Pro.Entity.Properties.IObservableProperty<double> ParagraphSpacing { get; }
                            global::Pro.Entity.Properties.IObservableProperty<double> ParagraphSpacingBefore { get; }
                            /// <summary>
                            /// A collection of ITabStop entities, which TabStop implements; the
                            /// getter hands out the collection object, and callers can't replace
                            /// it.
                            /// </summary>
                            global::Pro.Entity.Collections.IComplexCollection<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop> TabStops { get; }
                            global::Pro.Entity.Properties.IObservableProperty<double> DefaultTabInterval { get; }
                            /// <summary>
                            /// TextList and TextLists below both use ITextList: one holds a single
                            /// complex property, and the other holds a collection of the same
                            /// entity type.
                            /// </summary>
                            global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList> TextList { get; }
                            global::Pro.Entity.Collections.IComplexCollection<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList> TextLists { get; }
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
                        /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.Paragraph"/>.</summary>
                        partial class Paragraph : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            /// <summary>
                            /// Paragraph implements IChangeSink, so it carries the link and the
                            /// nullable change subject on top of the map, scheduler, values factory
                            /// and disposables.
                            /// </summary>
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// Each value field is named after an IParagraph member with a trailing
                            /// underscore. Doubles are held in DoubleObservableProperty, Alignment
                            /// is held in EnumObservableProperty, and the two collections are held
                            /// in MapCollection.
                            /// </summary>
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment> Alignment_;
                            private global::Pro.Entity.Properties.DoubleObservableProperty DefaultTabInterval_;
                            private global::Pro.Entity.Properties.DoubleObservableProperty FirstLineHeadIndent_;
                            private global::Pro.Entity.Properties.DoubleObservableProperty HeadIndent_;
                            private global::Pro.Entity.Properties.DoubleObservableProperty LineHeightMultiple_;
                            private global::Pro.Entity.Properties.DoubleObservableProperty LineSpacing_;
                            private global::Pro.Entity.Properties.DoubleObservableProperty MaximumLineHeight_;
                            private global::Pro.Entity.Properties.DoubleObservableProperty MinimumLineHeight_;
                            private global::Pro.Entity.Properties.DoubleObservableProperty ParagraphSpacing_;
                            private global::Pro.Entity.Properties.DoubleObservableProperty ParagraphSpacingBefore_;
                            /// <summary>
                            /// MapCollection holds the tab stops; its element type ITabStop matches
                            /// the IComplexCollection&lt;ITabStop&gt; that IParagraph.TabStops
                            /// returns.
                            /// </summary>
                            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop> TabStops_;
                            private global::Pro.Entity.Properties.DoubleObservableProperty TailIndent_;
                            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList> TextList_;
                            /// <summary>
                            /// A collection of ITextList entities kept next to the single TextList_
                            /// property; both have the same element type.
                            /// </summary>
                            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList> TextLists_;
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
                        /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.Underline"/>.</summary>
                        partial class Underline : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            /// <summary>
                            /// Underline implements IChangeSink, so it keeps the same link and
                            /// change subject as Paragraph and CustomAttribute.
                            /// </summary>
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// ByWord_ is a plain bool, while Pattern_ and Style_ below take enum
                            /// types nested in IUnderline.Types; each of the three is a separate
                            /// property object.
                            /// </summary>
                            private global::Pro.Entity.Properties.BoolObservableProperty ByWord_;
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Pattern> Pattern_;
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Style> Style_;
                        }
                    }
                }
            }
        }
    }
}
