/*
 * Declares the members ICustomAttribute exposes and the state of Capitalization, one of the
 * IAttribute implementations that an ICustomAttribute's Attribute property can hold. Each custom
 * attribute holds one IntRange and one attribute value. Capitalization stores a single enum
 * property. Like Chord, it implements IInternalEntity without IChangeSink, so it has a disposable
 * group, map, scheduler and values factory but no change sink link or field-change subject.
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
                        /// <summary>The members of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute"/> its built class exposes.</summary>
                        partial interface ICustomAttribute
                        {
                            /// <summary>
                            /// Typed as the general IObservableProperty over IntRange rather than
                            /// as a concrete property class, so callers see only that interface.
                            /// </summary>
                            global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IntRange> Range { get; }
                            /// <summary>
                            /// Its complex value is an IAttribute, so either a Capitalization or a
                            /// Chord can be placed here.
                            /// </summary>
                            global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute> Attribute { get; }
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
                                    /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.Capitalization"/>.</summary>
                                    partial class Capitalization : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute, global::Pro.Entity.IInternalEntity
                                    {
                                        /// <summary>
                                        /// Its enum type is IAttributes.Types.Capitalization, which
                                        /// is a different type from this class of the same name
                                        /// nested deeper under ICustomAttribute.
                                        /// </summary>
                                        private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Capitalization> _Capitalization_;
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
            }
        }
    }
}
