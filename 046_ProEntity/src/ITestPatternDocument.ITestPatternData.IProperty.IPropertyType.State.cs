/*
 * Holds the private state of seven union wrapper classes for the test-pattern document's property
 * kinds (bool, color, double, font, int, selector, string) and of their PropertyTypeFactory. Each
 * wrapper implements IPropertyType, its own kind interface and IInternalEntity but not
 * IChangeSink. It therefore keeps no change-sink link, field-change subject or disposables, only a
 * LoroMap, the scheduler, the values factory and one ComplexObservableProperty holding the data
 * entity of its kind. The factory keeps just the scheduler and values factory. The wrappers match
 * the ITestPatternDefinition wrappers one for one and differ only in wrapping ITestPatternData
 * entities.
 */
namespace Pro.Entity;

partial interface ITestPatternDocument
{
    partial class Types
    {
        partial interface ITestPatternData
        {
            partial class Types
            {
                partial interface IProperty
                {
                    partial class Types
                    {
                        partial interface IPropertyType
                        {
                            /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.BoolProperty"/>.</summary>
                            partial class BoolProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IBoolProperty, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// The type argument is the document data IBoolProperty, not the
                                /// ITestPatternDefinition interface of the same short name. Only
                                /// the full global:: path tells the two apart, so it must stay
                                /// exact when editing.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty> _BoolProperty_;
                                /// <summary>
                                /// These three fields are shared by every wrapper here. Only the
                                /// complex property field changes between the seven classes.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ColorProperty"/>.</summary>
                            partial class ColorProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IColorProperty, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Wraps the data IColorProperty entity, which carries a single
                                /// Color value rather than the definition's defaults and alpha
                                /// flag.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty> _ColorProperty_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.DoubleProperty"/>.</summary>
                            partial class DoubleProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IDoubleProperty, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Wraps the data IDoubleProperty entity, which has only a double
                                /// value.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty> _DoubleProperty_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.FontProperty"/>.</summary>
                            partial class FontProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IFontProperty, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Wraps the data IFontProperty entity.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty> _FontProperty_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IntProperty"/>.</summary>
                            partial class IntProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IIntProperty, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Wraps the data IIntProperty entity.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty> _IntProperty_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.SelectorProperty"/>.</summary>
                            partial class SelectorProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ISelectorProperty, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Same four fields as the other wrappers. The complex property,
                                /// typed to the data ISelectorProperty, is simply listed after
                                /// _scheduler.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty> _SelectorProperty_;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.StringProperty"/>.</summary>
                            partial class StringProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IStringProperty, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Wraps the data IStringProperty entity and, like the selector
                                /// wrapper, lists its complex property after _scheduler.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty> _StringProperty_;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }

                        /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.PropertyTypeFactory"/>.</summary>
                        partial class PropertyTypeFactory
                        {
                            /// <summary>
                            /// With no LoroMap and no base types, PropertyTypeFactory is bound to
                            /// no one map and is not an IInternalEntity. It keeps only the two
                            /// shared services the wrappers also hold.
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
