/*
 * Holds the private state of a media entity: the shared change-sink, disposal and storage fields,
 * a non-optional Uuid and an optional asset id, an identity schema version kept as a string, a
 * metadata entity, an optional provider info entity and an optional union of type-specific
 * properties.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Media"/>.</summary>
partial class Media : global::Pro.Entity.IMedia, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.OptionalGuidObservableProperty AssetId_;
    private global::Pro.Entity.Properties.StringObservableProperty IdentitySchemaVersion_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMedia.Types.IMetadata> Metadata_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IProviderInfo> Provider_;
    /// <summary>
    /// Holds either no value or exactly one ITypeProperties case.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IMedia.Types.ITypeProperties> TypeProperties_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
