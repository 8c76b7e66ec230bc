/*
 * Holds the state of Command: its backing LoroMap, scheduler, values factory, linked disposables,
 * change sink link and optional field-change subject, the same set ActionEntity keeps, plus one
 * observable property for each of its four fields.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        partial interface ICommunicationType
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAction.Types.ICommunicationType.Types.Command"/>.</summary>
                partial class Command : global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommand, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    private global::Pro.Entity.Properties.StringObservableProperty Name_;
                    /// <summary>
                    /// PossibleValues holds a string array and ReplacementRange an IntRange kept as
                    /// one atomic value, unlike Name and Value, which are plain strings.
                    /// </summary>
                    private global::Pro.Entity.Properties.StringArrayObservableProperty PossibleValues_;
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IntRange> ReplacementRange_;
                    private global::Pro.Entity.Properties.StringObservableProperty Value_;
                }
            }
        }
    }
}
