/*
 * Holds the private state of the test-pattern document's data property entities: bool, color,
 * double, font, int, selector and string kinds. It also covers a Property entity that pairs a
 * localization-key string with a union of those kinds. Every class implements IInternalEntity and
 * IChangeSink and keeps the same six entity fields: change-sink link, nullable field-change
 * subject, linked disposables, LoroMap, scheduler and values factory. Unlike their
 * ITestPatternDefinition counterparts, the kind classes here keep only a value field, with no
 * bounds, units, defaults or view type. BoolProperty alone also keeps a collection of dependent
 * properties.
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
                /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.BoolProperty"/>.</summary>
                partial class BoolProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// These six entity fields repeat unchanged in every class below. Only the
                    /// fields after _valuesFactory vary.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    /// <summary>
                    /// The one nullable field, so code using it has to handle the case where no
                    /// Subject has been created.
                    /// </summary>
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    /// <summary>
                    /// Disposing this CompositeDisposable disposes every item added to it, and any
                    /// item added later is disposed on arrival.
                    /// </summary>
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Holds the document's own IProperty entities. Their PropertyType_ can again
                    /// be the BoolProperty wrapper around an entity with this same collection, so
                    /// dependent properties may nest to any depth.
                    /// </summary>
                    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty> DependentProperties_;
                    /// <summary>
                    /// The bool value sits beside the collection, making BoolProperty the only data
                    /// kind with more than one field of its own.
                    /// </summary>
                    private global::Pro.Entity.Properties.BoolObservableProperty Value_;
                }

                /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.ColorProperty"/>.</summary>
                partial class ColorProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Holds one Color through AtomicObservableProperty&lt;Color&gt;. The
                    /// definition's DefaultColors_ array and AllowAlpha_ flag have no counterpart
                    /// in the data entity.
                    /// </summary>
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> Value_;
                }

                /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.DoubleProperty"/>.</summary>
                partial class DoubleProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Only the double value is kept; the definition's Max_, Min_, Step_, Units_
                    /// and ViewType_ have no counterpart here.
                    /// </summary>
                    private global::Pro.Entity.Properties.DoubleObservableProperty Value_;
                }

                /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.FontProperty"/>.</summary>
                partial class FontProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Here the Font value is named Value_, whereas the definition's FontProperty
                    /// names its Font field Font_.
                    /// </summary>
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Font> Value_;
                }

                /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.IntProperty"/>.</summary>
                partial class IntProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// A single int value, with no Min_, Max_ or Units_ beside it.
                    /// </summary>
                    private global::Pro.Entity.Properties.IntObservableProperty Value_;
                }

                /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.Property"/>.</summary>
                partial class Property : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// A plain string property paired with the union field below, in the same shape
                    /// as the definition's Property.
                    /// </summary>
                    private global::Pro.Entity.Properties.StringObservableProperty NameLocalizationKey_;
                    /// <summary>
                    /// The element type is the document's own IPropertyType, whose seven wrapper
                    /// classes can each fill this union and lead to the data entity of their kind.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType> PropertyType_;
                }

                /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.SelectorProperty"/>.</summary>
                partial class SelectorProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The selector's choice is an int Value_, while the definition names its int
                    /// SelectedIndex_ and keeps the string array of keys. No array sits in this
                    /// class, so the int cannot be range-checked from its own fields.
                    /// </summary>
                    private global::Pro.Entity.Properties.IntObservableProperty Value_;
                }

                /// <summary>The state of <see cref="ITestPatternDocument.Types.ITestPatternData.Types.StringProperty"/>.</summary>
                partial class StringProperty : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// One string value, without the definition's MinChars_ and MaxChars_ bounds.
                    /// </summary>
                    private global::Pro.Entity.Properties.StringObservableProperty Value_;
                }
            }
        }
    }
}
