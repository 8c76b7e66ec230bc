/*
 * Holds the private state of a timeline cue: the shared change-sink, field-change subject,
 * disposable group, map, scheduler and values factory, plus a name string, a trigger time stored
 * as a double and an optional trigger info.
 */
namespace Pro.Entity;

partial interface IPresentation
{
    partial class Types
    {
        partial interface ITimeline
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IPresentation.Types.ITimeline.Types.Cue"/>.</summary>
                partial class Cue : global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    private global::Pro.Entity.Properties.StringObservableProperty Name_;
                    /// <summary>
                    /// A union property over ITriggerInfo: when it has a value, that value is one
                    /// ITriggerInfo implementation, and it may also hold none.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue.Types.ITriggerInfo> TriggerInfo_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty TriggerTime_;
                }
            }
        }
    }
}
