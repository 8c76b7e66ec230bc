/*
 * Holds the private state of ProviderInfo: a change-sink link, a field-change stream, a LoroMap
 * and five string properties, three of them of the optional string kind.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="ProviderInfo"/>.</summary>
partial class ProviderInfo : global::Pro.Entity.IProviderInfo, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    /// <summary>
    /// Unlike most entities here, it keeps no scheduler, values factory or disposable group.
    /// </summary>
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Entity.Properties.OptionalStringObservableProperty ContentVersion_;
    private global::Pro.Entity.Properties.StringObservableProperty ItemId_;
    private global::Pro.Entity.Properties.OptionalStringObservableProperty ParentId_;
    private global::Pro.Entity.Properties.StringObservableProperty Provider_;
    private global::Pro.Entity.Properties.OptionalStringObservableProperty RenditionId_;
}
