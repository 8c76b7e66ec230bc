/*
 * Declares the members a text attributes object exposes and the private fields of the
 * OriginalFontSize custom attribute, which sit inside a deep chain of nested partial interfaces
 * and classes. This part of the interface declares only getters. Each getter returns a property or
 * collection object rather than a bare value. OriginalFontSize keeps one double property next to
 * the map, scheduler, values factory and disposables that the other entity classes here also hold.
 * Unlike them, it implements no change-sink interface and declares no change-sink link or
 * field-change subject.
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
                /// <summary>The members of <see cref="IGraphics.Types.IText.Types.IAttributes"/> its built class exposes.</summary>
                partial interface IAttributes
                {
                    /// <summary>
                    /// Each value type is wrapped in an observable property typed by what it
                    /// carries: Font, Color and the nested enums here, or double and int below.
                    /// </summary>
                    global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.Font> Font { get; }
                    global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Capitalization> Capitalization { get; }
                    /// <summary>
                    /// UnderlineStyle and StrikethroughStyle share the IUnderline type, so one
                    /// style shape serves both lines. Their colors are held apart, in
                    /// UnderlineColor and StrikethroughColor.
                    /// </summary>
                    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline> UnderlineStyle { get; }
                    global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.Color> UnderlineColor { get; }
                    /// <summary>
                    /// ParagraphStyle, both style members and Fill use the complex property
                    /// interface because their values are structured nested types, not single
                    /// values.
                    /// </summary>
                    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph> ParagraphStyle { get; }
                    global::Pro.Entity.Properties.IObservableProperty<double> Kerning { get; }
                    /// <summary>
                    /// Superscript is an int, so it holds whole numbers only: 1 can be stored but
                    /// 0.5 cannot. Kerning and StrokeWidth are doubles and keep fractions.
                    /// </summary>
                    global::Pro.Entity.Properties.IObservableProperty<int> Superscript { get; }
                    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline> StrikethroughStyle { get; }
                    global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.Color> StrikethroughColor { get; }
                    global::Pro.Entity.Properties.IObservableProperty<double> StrokeWidth { get; }
                    global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.Color> StrokeColor { get; }
                    /// <summary>
                    /// A collection rather than a single property, so one attributes object can
                    /// carry any number of ICustomAttribute entries, including none.
                    /// OriginalFontSize below is nested under that type.
                    /// </summary>
                    global::Pro.Entity.Collections.IComplexCollection<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute> CustomAttributes { get; }
                    global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.Color> BackgroundColor { get; }
                    global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle> LigatureStyle { get; }
                    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill> Fill { get; }

                    partial class Types
                    {
                        partial interface ICustomAttribute
                        {
                            partial class Types
                            {
                                partial interface IAttribute
                                {
                                    /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.OriginalFontSize"/>.</summary>
                                    partial class OriginalFontSize : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute, global::Pro.Entity.IInternalEntity
                                    {
                                        /// <summary>
                                        /// Disposing this composite disposes every subscription
                                        /// added to it in one step. In System.Reactive, anything
                                        /// added after the composite has been disposed is disposed
                                        /// at once.
                                        /// </summary>
                                        private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                        private global::Pro.Loro.LoroMap _map;
                                        /// <summary>
                                        /// The attribute's only value, a double, so a fractional
                                        /// size such as 10.5 is kept as is.
                                        /// </summary>
                                        private global::Pro.Entity.Properties.DoubleObservableProperty _OriginalFontSize_;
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
