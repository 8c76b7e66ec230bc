/*
 * Holds the private state of TemplateIdentification: entity plumbing plus a name, a slide index, a
 * slide name and two Guid properties.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="TemplateIdentification"/>.</summary>
partial class TemplateIdentification : global::Pro.Entity.ITemplateIdentification, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.StringObservableProperty Name_;
    /// <summary>
    /// Uses the UintObservableProperty kind also used for Screen.BlendedEdges_.
    /// </summary>
    private global::Pro.Entity.Properties.UintObservableProperty SlideIndex_;
    private global::Pro.Entity.Properties.StringObservableProperty SlideName_;
    private global::Pro.Entity.Properties.GuidObservableProperty SlideUuid_;
    /// <summary>
    /// The only optional property in the class; SlideUuid_ above uses the plain
    /// GuidObservableProperty kind.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalGuidObservableProperty Uuid_;
}
