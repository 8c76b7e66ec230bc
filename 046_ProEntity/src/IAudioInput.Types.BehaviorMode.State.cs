/*
 * Declares the fields of BehaviorMode, the entity that AudioInputType.BehaviorMode_ holds. It has
 * the shared change-sink link, nullable field-change Subject, disposables, map, scheduler and
 * values factory. It also has Mode_, an optional union over IMode whose AutoOff, AutoOn, Off and
 * On cases wrap the mode entities.
 */
namespace Pro.Entity;

partial interface IAudioInput
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAudioInput.Types.BehaviorMode"/>.</summary>
        partial class BehaviorMode : global::Pro.Entity.IAudioInput.Types.IBehaviorMode, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode> Mode_;
        }
    }
}
