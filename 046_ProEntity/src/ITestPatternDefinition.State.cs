/*
 * Holds the private state of the test-pattern definition entities: bool, color, double, font, int,
 * selector and string property kinds. It also covers a Property entity that pairs a
 * localization-key string with a union over those kinds, one wrapper class per kind that lets the
 * union hold it, and a PropertyTypeFactory. Each kind class and Property implements IChangeSink
 * and carries the six entity fields: change-sink link, nullable field-change subject, linked
 * disposables, LoroMap, scheduler and values factory. On top of these, each kind adds its own
 * value and constraint properties. The wrappers drop the change-sink, subject and disposables
 * fields and keep the map, scheduler, values factory and one ComplexObservableProperty.
 */
namespace Pro.Entity;

partial interface ITestPatternDefinition
{
    partial class Types
    {
        /// <summary>The state of <see cref="ITestPatternDefinition.Types.BoolProperty"/>.</summary>
        partial class BoolProperty : global::Pro.Entity.ITestPatternDefinition.Types.IBoolProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// These six entity fields recur unchanged in every IChangeSink class in this file.
            /// Only the fields after _valuesFactory differ from class to class.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// Nullable unlike its neighbours, so readers must allow for no Subject existing yet or
            /// at all.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            /// <summary>
            /// Disposing this CompositeDisposable disposes every subscription or resource added to
            /// it in one call.
            /// </summary>
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// The only collection-typed field in this file, holding whole IProperty entities. An
            /// IProperty's PropertyType_ can itself be the BoolProperty wrapper, whose entity again
            /// has DependentProperties_, so the type structure allows nesting to any depth.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ITestPatternDefinition.Types.IProperty> DependentProperties_;
            private global::Pro.Entity.Properties.BoolObservableProperty Value_;
        }

        /// <summary>The state of <see cref="ITestPatternDefinition.Types.ColorProperty"/>.</summary>
        partial class ColorProperty : global::Pro.Entity.ITestPatternDefinition.Types.IColorProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// ColorProperty keeps Color values in two shapes: DefaultColors_ is an array of Color
            /// in an AtomicArrayObservableProperty, and Value_ is a single Color in an
            /// AtomicObservableProperty. AllowAlpha_ is a plain bool.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty AllowAlpha_;
            private global::Pro.Entity.Properties.AtomicArrayObservableProperty<global::Pro.Entity.Color> DefaultColors_;
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> Value_;
        }

        /// <summary>The state of <see cref="ITestPatternDefinition.Types.DoubleProperty"/>.</summary>
        partial class DoubleProperty : global::Pro.Entity.ITestPatternDefinition.Types.IDoubleProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// DoubleProperty has the largest field set here. Max_, Min_, Step_ and Value_ are four
            /// separate DoubleObservableProperty fields, Units_ is a string and ViewType_ an enum.
            /// Each is its own observable property, so any relation between Value_ and the bounds
            /// or step is not carried by these types.
            /// </summary>
            private global::Pro.Entity.Properties.DoubleObservableProperty Max_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Min_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Step_;
            private global::Pro.Entity.Properties.StringObservableProperty Units_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Value_;
            /// <summary>
            /// The enum type is nested under IDoubleProperty.Types, so this view choice exists only
            /// for double properties and not for the int kind.
            /// </summary>
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ITestPatternDefinition.Types.IDoubleProperty.Types.ViewType> ViewType_;
        }

        /// <summary>The state of <see cref="ITestPatternDefinition.Types.FontProperty"/>.</summary>
        partial class FontProperty : global::Pro.Entity.ITestPatternDefinition.Types.IFontProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// FontProperty's only value field stores a whole Font through
            /// AtomicObservableProperty&lt;Font&gt;, the same generic ColorProperty uses for Color.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Font> Font_;
        }

        /// <summary>The state of <see cref="ITestPatternDefinition.Types.IntProperty"/>.</summary>
        partial class IntProperty : global::Pro.Entity.ITestPatternDefinition.Types.IIntProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// IntProperty mirrors DoubleProperty with IntObservableProperty for Max_, Min_ and
            /// Value_ and a string Units_, but it has neither Step_ nor ViewType_.
            /// </summary>
            private global::Pro.Entity.Properties.IntObservableProperty Max_;
            private global::Pro.Entity.Properties.IntObservableProperty Min_;
            private global::Pro.Entity.Properties.StringObservableProperty Units_;
            private global::Pro.Entity.Properties.IntObservableProperty Value_;
        }

        partial interface IProperty
        {
            partial class Types
            {
                partial interface IPropertyType
                {
                    /// <summary>The state of <see cref="ITestPatternDefinition.Types.IProperty.Types.IPropertyType.BoolProperty"/>.</summary>
                    partial class BoolProperty : global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IBoolProperty, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Union wrapper for the bool kind. It is not an IChangeSink, so it has no
                        /// change-sink link, subject or disposables. Its ComplexObservableProperty
                        /// holds a full IBoolProperty entity, dependent properties and all.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDefinition.Types.IBoolProperty> _BoolProperty_;
                        /// <summary>
                        /// The map, scheduler and values factory are the three fields every wrapper
                        /// shares. Only the ComplexObservableProperty's type argument changes from
                        /// one wrapper to the next.
                        /// </summary>
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="ITestPatternDefinition.Types.IProperty.Types.IPropertyType.ColorProperty"/>.</summary>
                    partial class ColorProperty : global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IColorProperty, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Same shape as the bool wrapper, with the complex property typed to the
                        /// IColorProperty entity.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDefinition.Types.IColorProperty> _ColorProperty_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="ITestPatternDefinition.Types.IProperty.Types.IPropertyType.DoubleProperty"/>.</summary>
                    partial class DoubleProperty : global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IDoubleProperty, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Same shape again, wrapping the IDoubleProperty entity with its bounds,
                        /// step, units and view type.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDefinition.Types.IDoubleProperty> _DoubleProperty_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="ITestPatternDefinition.Types.IProperty.Types.IPropertyType.FontProperty"/>.</summary>
                    partial class FontProperty : global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IFontProperty, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Same shape, wrapping the IFontProperty entity.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDefinition.Types.IFontProperty> _FontProperty_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IntProperty"/>.</summary>
                    partial class IntProperty : global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IIntProperty, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Same shape, wrapping the IIntProperty entity.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDefinition.Types.IIntProperty> _IntProperty_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="ITestPatternDefinition.Types.IProperty.Types.IPropertyType.SelectorProperty"/>.</summary>
                    partial class SelectorProperty : global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.ISelectorProperty, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Same four fields as the other wrappers. Here the complex property, typed
                        /// to ISelectorProperty, is listed after _scheduler rather than first,
                        /// which does not change the shape.
                        /// </summary>
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDefinition.Types.ISelectorProperty> _SelectorProperty_;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="ITestPatternDefinition.Types.IProperty.Types.IPropertyType.StringProperty"/>.</summary>
                    partial class StringProperty : global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType, global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IStringProperty, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Same shape, wrapping the IStringProperty entity with its character
                        /// bounds.
                        /// </summary>
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITestPatternDefinition.Types.IStringProperty> _StringProperty_;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }

                /// <summary>The state of <see cref="ITestPatternDefinition.Types.IProperty.Types.PropertyTypeFactory"/>.</summary>
                partial class PropertyTypeFactory
                {
                    /// <summary>
                    /// Unlike the classes it sits beside, PropertyTypeFactory declares no
                    /// interfaces and keeps no LoroMap, only the scheduler and values factory. It
                    /// is therefore not tied to any one map.
                    /// </summary>
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }

        /// <summary>The state of <see cref="ITestPatternDefinition.Types.Property"/>.</summary>
        partial class Property : global::Pro.Entity.ITestPatternDefinition.Types.IProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// NameLocalizationKey_ is a plain string property. It sits next to the single
            /// union-typed field, which is what links a Property to one of the kind entities.
            /// </summary>
            private global::Pro.Entity.Properties.StringObservableProperty NameLocalizationKey_;
            /// <summary>
            /// The union's element type is IPropertyType, which the seven wrapper classes above
            /// implement. Any one of them can fill it, and the kind entity is reached through that
            /// wrapper's complex property.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType> PropertyType_;
        }

        /// <summary>The state of <see cref="ITestPatternDefinition.Types.SelectorProperty"/>.</summary>
        partial class SelectorProperty : global::Pro.Entity.ITestPatternDefinition.Types.ISelectorProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// SelectedIndex_ is an int and ValueLocalizationKeys_ a string array, each in its own
            /// observable property. Code that indexes the array with the int therefore has to check
            /// it against the array length, including when the array is empty.
            /// </summary>
            private global::Pro.Entity.Properties.IntObservableProperty SelectedIndex_;
            private global::Pro.Entity.Properties.StringArrayObservableProperty ValueLocalizationKeys_;
        }

        /// <summary>The state of <see cref="ITestPatternDefinition.Types.StringProperty"/>.</summary>
        partial class StringProperty : global::Pro.Entity.ITestPatternDefinition.Types.IStringProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// StringProperty pairs its string Value_ with two int properties, MinChars_ and
            /// MaxChars_, each observed separately.
            /// </summary>
            private global::Pro.Entity.Properties.IntObservableProperty MaxChars_;
            private global::Pro.Entity.Properties.IntObservableProperty MinChars_;
            private global::Pro.Entity.Properties.StringObservableProperty Value_;
        }
    }
}
