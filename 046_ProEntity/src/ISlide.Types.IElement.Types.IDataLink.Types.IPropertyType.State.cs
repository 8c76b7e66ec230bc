/*
 * Holds the private fields behind three more IPropertyType variants of a slide element's data
 * link: AutoAdvanceTimeRemaining, CaptureStatusColor and CaptureStatusText. Each keeps the same
 * four fields as the variants declared alongside, an observable property typed to its own
 * data-link interface plus a LoroMap, an IEntityScheduler and a ValuesFactory, all null until
 * assigned elsewhere in the class.
 */
namespace Pro.Entity;

partial interface ISlide
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                partial interface IDataLink
                {
                    partial class Types
                    {
                        partial interface IPropertyType
                        {
                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AutoAdvanceTimeRemaining"/>.</summary>
                            partial class AutoAdvanceTimeRemaining : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// All three property names here begin with A or C, so in each
                                /// class the property field sorts ahead of _map and is declared
                                /// first.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining> _AutoAdvanceTimeRemaining_;
                                private global::Pro.Loro.LoroMap _map;
                                /// <summary>
                                /// The scheduler belongs to the instance, so two
                                /// AutoAdvanceTimeRemaining objects never share this field.
                                /// </summary>
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.CaptureStatusColor"/>.</summary>
                            partial class CaptureStatusColor : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// CaptureStatusColor and CaptureStatusText share a name prefix but
                                /// wrap different interface types, ICaptureStatusColor and
                                /// ICaptureStatusText.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor> _CaptureStatusColor_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.CaptureStatusText"/>.</summary>
                            partial class CaptureStatusText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Holds the ICaptureStatusText value; the field is not readonly,
                                /// so any part of this class may replace it after construction.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText> _CaptureStatusText_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                /// <summary>
                                /// As in every class in both files, the ValuesFactory field comes
                                /// last in the alphabetical order.
                                /// </summary>
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }
            }
        }
    }
}
