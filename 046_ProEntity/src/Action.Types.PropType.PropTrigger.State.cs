/*
 * Holds the state of PropTrigger: the backing map, scheduler, values factory, linked disposables
 * and change-tracking fields, as in ActionEntity, plus three auto-clear settings.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        partial interface IPropType
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAction.Types.IPropType.Types.PropTrigger"/>.</summary>
                partial class PropTrigger : global::Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// AutoClearDuration is a double; AutoClearEnabled and
                    /// AutoClearFollowsPropDuration are separate bool properties, each stored and
                    /// observed on its own.
                    /// </summary>
                    private global::Pro.Entity.Properties.DoubleObservableProperty AutoClearDuration_;
                    private global::Pro.Entity.Properties.BoolObservableProperty AutoClearEnabled_;
                    private global::Pro.Entity.Properties.BoolObservableProperty AutoClearFollowsPropDuration_;
                }
            }
        }
    }
}
