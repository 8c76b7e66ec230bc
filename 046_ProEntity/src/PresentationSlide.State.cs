/*
 * Keeps a presentation slide's state: the common entity links, a field-change subject, a required
 * base slide, optional chord chart, notes, provider and transition, and a collection of template
 * guidelines.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="PresentationSlide"/>.</summary>
partial class PresentationSlide : global::Pro.Entity.IPresentationSlide, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Non-optional, so every presentation slide holds an ISlide. ProMask uses the same property
    /// type for its base slide.
    /// </summary>
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide> BaseSlide_;
    /// <summary>
    /// Same optional atomic Url type as Presentation's ChordChart_, so a slide can carry its own
    /// chart or none.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Url> ChordChart_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IPresentationSlide.Types.INotes> Notes_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IProviderInfo> Provider_;
    /// <summary>
    /// Collection of IAlignmentGuide entries; it may be empty.
    /// </summary>
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAlignmentGuide> TemplateGuidelines_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ITransition> Transition_;
}
