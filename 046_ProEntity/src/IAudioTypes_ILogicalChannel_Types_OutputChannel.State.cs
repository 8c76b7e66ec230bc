/*
 * Holds the private state of a logical channel's OutputChannel entity: the standard change-sink,
 * field-change, disposables, scheduler and values-factory fields plus a single Index_ property.
 * LogicalChannel keeps these entities in its PhysicalAudioChannels_ map collection, so each entry
 * there carries this state.
 */
namespace Pro.Entity;

partial interface IAudio
{
    partial class Types
    {
        partial interface ILogicalChannel
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAudio.Types.ILogicalChannel.Types.OutputChannel"/>.</summary>
                partial class OutputChannel : global::Pro.Entity.IAudio.Types.ILogicalChannel.Types.IOutputChannel, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    private global::Pro.Entity.Properties.UintObservableProperty Index_;
                }
            }
        }
    }
}
