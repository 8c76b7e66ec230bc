/*
 * Declares AlignmentGuide's state: the change-tracking fields it needs as an IChangeSink, a
 * disposable group, and a location, an orientation and a Guid identifier property, with no map,
 * scheduler or values factory.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="AlignmentGuide"/>.</summary>
partial class AlignmentGuide : global::Pro.Entity.IAlignmentGuide, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    /// <summary>
    /// Location_ is a double property, and Orientation_ is an enum property over
    /// IAlignmentGuide.Types.GuidelineOrientation.
    /// </summary>
    private global::Pro.Entity.Properties.DoubleObservableProperty Location_;
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IAlignmentGuide.Types.GuidelineOrientation> Orientation_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
