/*
 * Declares the stored fields of the effect entities: the effect variable, its variant entities
 * (color, direction, double, float, grouping, int, motion, motion style), the case classes of the
 * variable's type union, a factory for those cases, and the preset with its document. Every entity
 * class here starts with the same six bookkeeping fields: a change sink link, an optional string
 * subject, a composite disposable, a Loro map, a scheduler and a values factory. Each then has one
 * observable property per value it carries. The union cases keep only a map, scheduler, values
 * factory and one complex property pointing at a variant entity. A preset gathers effects in a map
 * collection, and a preset document holds one preset.
 */
namespace Pro.Entity;

partial interface IEffect
{
    partial class Types
    {
        /// <summary>The state of <see cref="IEffect.Types.EffectVariable"/>.</summary>
        partial class EffectVariable : global::Pro.Entity.IEffect.Types.IEffectVariable, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// The class is declared as an IChangeSink and also keeps this link to a
            /// ChangeSinkLink. Every class in this file that lists IChangeSink carries the same
            /// field, so code written against one entity's sink handling has to be kept the same
            /// across all of them.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// This is a Reactive Extensions subject of strings, and it is declared nullable, so it
            /// may be absent. Any code that pushes to it or subscribes to it must check for null
            /// first. A Subject delivers each value only to the observers subscribed at that moment
            /// and replays nothing to later subscribers.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            /// <summary>
            /// Disposing a CompositeDisposable disposes everything added to it in one step.
            /// Anything added after it has been disposed is disposed at once rather than kept, so
            /// items must be added while the entity is still live.
            /// </summary>
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            /// <summary>
            /// This is the LoroMap the entity works against. The union case classes below hold a
            /// map of the same type but none of the sink, subject or disposable fields.
            /// </summary>
            private global::Pro.Loro.LoroMap _map;
            /// <summary>
            /// The scheduler and values factory appear in every class of this file, including
            /// TypeFactory, where they are the only state.
            /// </summary>
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Description_ and Name_ are plain string properties. The variable's type-specific
            /// data is not stored here but behind Type_.
            /// </summary>
            private global::Pro.Entity.Properties.StringObservableProperty Description_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            /// <summary>
            /// This is an optional union over IType, so it may hold no case at all. Otherwise it
            /// holds one of the case classes declared below (Color, Direction, Double, Float,
            /// Grouping, Int, Motion, MotionStyle). Each of those wraps one variant entity, such as
            /// EffectInt, through a ComplexObservableProperty.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IType> Type_;
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.EffectColor"/>.</summary>
                partial class EffectColor : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectColor, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// These are the same six bookkeeping fields, in the same order, as
                    /// EffectVariable. Only the property fields after them differ between the
                    /// entity classes.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The current colour and the default colour are two separate atomic properties
                    /// over the Color type. Each can be set on its own.
                    /// </summary>
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> Color_;
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> DefaultColor_;
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.EffectDirection"/>.</summary>
                partial class EffectDirection : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDirection, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// This is the same bookkeeping set as the other entity classes.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Direction_ and DefaultDirection_ share the nested EffectDirection enum as
                    /// their value type. A value valid for one is valid for the other.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection> Direction_;
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection> DefaultDirection_;
                    /// <summary>
                    /// AvailableDirections_ is an unsigned integer property, not the enum type used
                    /// by the two fields above.
                    /// </summary>
                    private global::Pro.Entity.Properties.UintObservableProperty AvailableDirections_;
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.EffectDouble"/>.</summary>
                partial class EffectDouble : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDouble, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// This is the same bookkeeping set as the other entity classes.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Value, default, minimum and maximum are four double properties. EffectFloat
                    /// and EffectInt repeat this four-field shape with float and int properties, so
                    /// a change to one numeric variant's layout has to be mirrored in the other two
                    /// to keep them alike.
                    /// </summary>
                    private global::Pro.Entity.Properties.DoubleObservableProperty Value_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty DefaultValue_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty Min_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty Max_;
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.EffectFloat"/>.</summary>
                partial class EffectFloat : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectFloat, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// This is the same bookkeeping set as the other entity classes.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// This has the same four-field layout as EffectDouble, with float properties
                    /// in place of double.
                    /// </summary>
                    private global::Pro.Entity.Properties.FloatObservableProperty Value_;
                    private global::Pro.Entity.Properties.FloatObservableProperty DefaultValue_;
                    private global::Pro.Entity.Properties.FloatObservableProperty Min_;
                    private global::Pro.Entity.Properties.FloatObservableProperty Max_;
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.EffectGrouping"/>.</summary>
                partial class EffectGrouping : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectGrouping, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// This is the same bookkeeping set as the other entity classes.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// This is the only value of this variant, stored as an enum property. The
                    /// IEffectGrouping interface exposes the same enum as Grouping.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectGrouping.Types.EffectGrouping> Grouping_;
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.EffectInt"/>.</summary>
                partial class EffectInt : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectInt, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// This is the same bookkeeping set as the other entity classes.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// This has the same four-field layout as EffectDouble, with int properties.
                    /// </summary>
                    private global::Pro.Entity.Properties.IntObservableProperty Value_;
                    private global::Pro.Entity.Properties.IntObservableProperty DefaultValue_;
                    private global::Pro.Entity.Properties.IntObservableProperty Min_;
                    private global::Pro.Entity.Properties.IntObservableProperty Max_;
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.EffectMotion"/>.</summary>
                partial class EffectMotion : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotion, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// This is the same bookkeeping set as the other entity classes.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// This is a single enum property over the nested EffectMotion enum, which the
                    /// IEffectMotion interface exposes as Motion.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotion.Types.EffectMotion> Motion_;
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.EffectMotionStyle"/>.</summary>
                partial class EffectMotionStyle : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotionStyle, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// This is the same bookkeeping set as the other entity classes.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// This is a single enum property over the nested EffectMotionStyle enum, which
                    /// the IEffectMotionStyle interface exposes as MotionStyle.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotionStyle.Types.EffectMotionStyle> MotionStyle_;
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                /// <summary>The members of <see cref="IEffect.Types.IEffectVariable.Types.IEffectGrouping"/> its built class exposes.</summary>
                partial interface IEffectGrouping
                {
                    /// <summary>
                    /// The interface exposes the value as the IObservableProperty interface over
                    /// the enum, while the state class stores an EnumObservableProperty of the same
                    /// enum. Callers depend only on the interface type.
                    /// </summary>
                    global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectGrouping.Types.EffectGrouping> Grouping { get; }
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                /// <summary>The members of <see cref="IEffect.Types.IEffectVariable.Types.IEffectMotion"/> its built class exposes.</summary>
                partial interface IEffectMotion
                {
                    /// <summary>
                    /// As with Grouping, callers see only IObservableProperty over the EffectMotion
                    /// enum.
                    /// </summary>
                    global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotion.Types.EffectMotion> Motion { get; }
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                /// <summary>The members of <see cref="IEffect.Types.IEffectVariable.Types.IEffectMotionStyle"/> its built class exposes.</summary>
                partial interface IEffectMotionStyle
                {
                    /// <summary>
                    /// As with Grouping, callers see only IObservableProperty over the
                    /// EffectMotionStyle enum.
                    /// </summary>
                    global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotionStyle.Types.EffectMotionStyle> MotionStyle { get; }
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                partial interface IType
                {
                    /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.IType.Color"/>.</summary>
                    partial class Color : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// This union case holds one complex property of IEffectColor. Its
                        /// declaration here lists IType and IInternalEntity but not IChangeSink,
                        /// and it has no subject or disposable of its own.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectColor> _Color_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                partial interface IType
                {
                    /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.IType.Direction"/>.</summary>
                    partial class Direction : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// This union case holds one complex property of IEffectDirection,
                        /// alongside the same map, scheduler and values factory as the other cases.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDirection> _Direction_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                partial interface IType
                {
                    /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.IType.Double"/>.</summary>
                    partial class Double : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// This union case holds one complex property of IEffectDouble.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDouble> _Double_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                partial interface IType
                {
                    /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.IType.Float"/>.</summary>
                    partial class Float : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// This union case holds one complex property of IEffectFloat.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectFloat> _Float_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                partial interface IType
                {
                    /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.IType.Grouping"/>.</summary>
                    partial class Grouping : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// This union case holds one complex property of IEffectGrouping.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectGrouping> _Grouping_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                partial interface IType
                {
                    /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.IType.Int"/>.</summary>
                    partial class Int : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// This union case holds one complex property of IEffectInt.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectInt> _Int_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                partial interface IType
                {
                    /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.IType.Motion"/>.</summary>
                    partial class Motion : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IType, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// This union case holds one complex property of IEffectMotion. Here the
                        /// map field is declared before it, and field order has no effect on
                        /// behaviour.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotion> _Motion_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                partial interface IType
                {
                    /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.IType.MotionStyle"/>.</summary>
                    partial class MotionStyle : global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IType, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// This union case holds one complex property of IEffectMotionStyle, with
                        /// the map declared first as in Motion.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotionStyle> _MotionStyle_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IEffect.Types.IEffectVariable.Types.TypeFactory"/>.</summary>
                partial class TypeFactory
                {
                    /// <summary>
                    /// The factory keeps only a scheduler and a values factory, with no map and no
                    /// property. Its declaration here names no base type.
                    /// </summary>
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        /// <summary>The state of <see cref="IEffect.Types.Preset"/>.</summary>
        partial class Preset : global::Pro.Entity.IEffect.Types.IPreset, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// This is the same bookkeeping set as the effect variable and its variants.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// The preset's effects are held in a MapCollection of IEffect, not in a property field
            /// like the other values.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IEffect> Effects_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            /// <summary>
            /// The identifier is stored as a Guid property beside the string Name_.
            /// </summary>
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        /// <summary>The state of <see cref="IEffect.Types.PresetDoc"/>.</summary>
        partial class PresetDoc : global::Pro.Entity.IEffect.Types.IPresetDoc
        {
            /// <summary>
            /// The document holds exactly one Preset entity. IPresetDoc is one of the document
            /// kinds listed by the syncer factory interface.
            /// </summary>
            private global::Pro.Entity.IEffect.Types.Preset _entity;
        }
    }
}
