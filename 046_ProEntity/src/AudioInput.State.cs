/*
 * Holds AudioInput's change-tracking fields, its disposable group and four observable properties.
 * It has none of the map, scheduler or values-factory fields that the nested entities declare.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="AudioInput"/>.</summary>
partial class AudioInput : global::Pro.Entity.IAudioInput, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    /// <summary>
    /// BehaviorMode_ uses the non-optional complex property type, while Source_ below uses the
    /// optional union type over ISource.
    /// </summary>
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode> BehaviorMode_;
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IAudioInput.Types.ISource> Source_;
    private global::Pro.Entity.Properties.StringObservableProperty UserDescription_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
