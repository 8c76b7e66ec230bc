/*
 * Declares the state of the nested graphics types: background effects, fill types, text masks and
 * media fills. Each entity class keeps a LoroMap, an entity scheduler, a values factory and one
 * field per observable property. Classes that also implement IChangeSink add a change-sink link
 * and a nullable field-change subject. The IEffectType, IFillType and IMask implementations each
 * wrap one property that holds the variant's value. IBackgroundEffect's EffectType holds an
 * IEffectType, so an effect's kind follows from which implementation, blur or invert, sits in it.
 * EffectTypeFactory keeps only a scheduler and a values factory.
 */
namespace Pro.Entity;

partial interface IGraphics
{
    partial class Types
    {
        /// <summary>The members of <see cref="IGraphics.Types.IBackgroundEffect"/> its built class exposes.</summary>
        partial interface IBackgroundEffect
        {
            /// <summary>
            /// Get-only, so callers reach the effect type through this property object and cannot
            /// replace the object itself through the interface. Its value is an IEffectType
            /// implementation such as BackgroundBlur or BackgroundInvert.
            /// </summary>
            global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType> EffectType { get; }
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        partial interface IBackgroundEffect
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IGraphics.Types.IBackgroundEffect.Types.BackgroundEffectBlur"/>.</summary>
                partial class BackgroundEffectBlur : global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// The blur effect implements IChangeSink and so keeps this link, unlike the
                    /// IEffectType wrappers further down, which implement only IInternalEntity.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    /// <summary>
                    /// A nullable Rx Subject&lt;string&gt;: it both receives strings and pushes
                    /// each one to every current subscriber. Code that uses it must allow for null
                    /// first.
                    /// </summary>
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    /// <summary>
                    /// Groups disposables so that one Dispose call on the composite disposes them
                    /// all. Any item added after the composite has been disposed is disposed at
                    /// once.
                    /// </summary>
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Blur strength, stored as a double property. Together with Saturation_, these
                    /// are the only value fields the blur effect holds.
                    /// </summary>
                    private global::Pro.Entity.Properties.DoubleObservableProperty BlurAmount_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty Saturation_;
                }
            }
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        partial interface IBackgroundEffect
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IGraphics.Types.IBackgroundEffect.Types.BackgroundEffectInvert"/>.</summary>
                partial class BackgroundEffectInvert : global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// The invert effect keeps the same entity and change-sink fields as the blur
                    /// effect but no property fields, so it carries no values of its own.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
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
        partial interface IBackgroundEffect
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IGraphics.Types.IBackgroundEffect.Types.EffectTypeFactory"/>.</summary>
                partial class EffectTypeFactory
                {
                    /// <summary>
                    /// Holds only a scheduler and a values factory, with no LoroMap, so the factory
                    /// keeps no document state of its own and implements none of the entity
                    /// interfaces.
                    /// </summary>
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
        partial interface IBackgroundEffect
        {
            partial class Types
            {
                partial interface IEffectType
                {
                    /// <summary>The state of <see cref="IGraphics.Types.IBackgroundEffect.Types.IEffectType.BackgroundBlur"/>.</summary>
                    partial class BackgroundBlur : global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// This variant's only property, a complex property whose value is an
                        /// IBackgroundEffectBlur, such as the BackgroundEffectBlur class above.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur> _BackgroundBlur_;
                        /// <summary>
                        /// Like the other variant wrappers, BackgroundBlur has no change-sink link
                        /// or field-change subject; it has only the map, scheduler and values
                        /// factory beside its single property.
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

partial interface IGraphics
{
    partial class Types
    {
        partial interface IBackgroundEffect
        {
            partial class Types
            {
                partial interface IEffectType
                {
                    /// <summary>The state of <see cref="IGraphics.Types.IBackgroundEffect.Types.IEffectType.BackgroundInvert"/>.</summary>
                    partial class BackgroundInvert : global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Counterpart of the blur variant's property. It holds an
                        /// IBackgroundEffectInvert such as BackgroundEffectInvert, whose class
                        /// keeps no value fields.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert> _BackgroundInvert_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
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
        partial interface IElement
        {
            partial class Types
            {
                partial interface IMask
                {
                    /// <summary>The state of <see cref="IGraphics.Types.IElement.Types.IMask.TextLineMask"/>.</summary>
                    partial class TextLineMask : global::Pro.Entity.IGraphics.Types.IElement.Types.IMask, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        /// <summary>
                        /// The mask element reuses the text line fill mask type from IText rather
                        /// than a type of its own, so a text line mask holds the same ILineFillMask
                        /// that LineFillMask implements.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.ILineFillMask> _TextLineMask_;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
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
        partial interface IFill
        {
            partial class Types
            {
                partial interface IFillType
                {
                    /// <summary>The state of <see cref="IGraphics.Types.IFill.Types.IFillType.Color"/>.</summary>
                    partial class Color : global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Fully qualified because, inside this nested class named Color, a bare
                        /// Color would resolve to the class itself rather than to the
                        /// Pro.Entity.Color that the property stores.
                        /// </summary>
                        private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> _Color_;
                        /// <summary>
                        /// Among the fill type variants, only Color keeps a CompositeDisposable;
                        /// Gradient and Media have no such field.
                        /// </summary>
                        private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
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
        partial interface IFill
        {
            partial class Types
            {
                partial interface IFillType
                {
                    /// <summary>The state of <see cref="IGraphics.Types.IFill.Types.IFillType.Gradient"/>.</summary>
                    partial class Gradient : global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Holds the gradient as a complex property of IGradient, so this variant's
                        /// value is a whole gradient object rather than a single scalar.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IGradient> _Gradient_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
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
        partial interface IFill
        {
            partial class Types
            {
                partial interface IFillType
                {
                    /// <summary>The state of <see cref="IGraphics.Types.IFill.Types.IFillType.Media"/>.</summary>
                    partial class Media : global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// Uses the same IMedia property type as MediaFill's Media_ field, so a
                        /// media fill type and a media fill both store a full IMedia object.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMedia> _Media_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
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
                /// <summary>The state of <see cref="IGraphics.Types.IText.Types.LineFillMask"/>.</summary>
                partial class LineFillMask : global::Pro.Entity.IGraphics.Types.IText.Types.ILineFillMask, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// LineFillMask implements IChangeSink, so unlike the TextLineMask wrapper that
                    /// holds it, it keeps a change-sink link and a field-change subject.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The one bool property here; the height, width, horizontal and vertical
                    /// offsets are all double properties.
                    /// </summary>
                    private global::Pro.Entity.Properties.BoolObservableProperty Enabled_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty HeightOffset_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty HorizontalOffset_;
                    /// <summary>
                    /// Stores a LineMaskStyle value, an enum nested under ILineFillMask.Types.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.ILineFillMask.Types.LineMaskStyle> MaskStyle_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty VerticalOffset_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty WidthOffset_;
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
                /// <summary>The state of <see cref="IGraphics.Types.IText.Types.MediaFill"/>.</summary>
                partial class MediaFill : global::Pro.Entity.IGraphics.Types.IText.Types.IMediaFill, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The media fill's only property, a complex property of IMedia. Beside it, the
                    /// class keeps just the shared entity and change-sink fields.
                    /// </summary>
                    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMedia> Media_;
                }
            }
        }
    }
}
