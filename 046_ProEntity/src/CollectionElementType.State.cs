/*
 * Declares CollectionElementType's state: the shared entity fields plus an optional parameter
 * name, an optional parameter Guid and an optional parent.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="CollectionElementType"/>.</summary>
partial class CollectionElementType : global::Pro.Entity.ICollectionElementType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.OptionalStringObservableProperty ParameterName_;
    private global::Pro.Entity.Properties.OptionalGuidObservableProperty ParameterUuid_;
    /// <summary>
    /// Its value type is ICollectionElementType itself, so an element can link to a parent of the
    /// same kind and form a chain; code that walks parents stops at an empty value.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ICollectionElementType> ParentCollection_;
}
