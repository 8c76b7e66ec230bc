/*
 * Holds the private state of Slide: entity plumbing, a background colour and its draw flag, a Guid
 * list, keyed collections of elements and guidelines, an optional size and a Uuid.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Slide"/>.</summary>
partial class Slide : global::Pro.Entity.ISlide, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Color> BackgroundColor_;
    private global::Pro.Entity.Properties.BoolObservableProperty DrawsBackgroundColor_;
    /// <summary>
    /// A GuidCollection kept apart from Elements_, which is a MapCollection of IElement; the two
    /// fields hold different types.
    /// </summary>
    private global::Pro.Entity.Collections.GuidCollection ElementBuildOrderV2_;
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ISlide.Types.IElement> Elements_;
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAlignmentGuide> Guidelines_;
    /// <summary>
    /// Optional atomic Size, while Uuid_ below is a plain Guid property.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Size> Size_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
