/*
 * Holds the private state of the audio LogicalChannel entity: the shared entity plumbing, plus a
 * name, an index, an identifier and three boolean flags as observable properties.
 */
namespace Pro.Entity;

partial interface IAudio
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAudio.Types.LogicalChannel"/>.</summary>
        partial class LogicalChannel : global::Pro.Entity.IAudio.Types.ILogicalChannel, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.UintObservableProperty Index_;
            private global::Pro.Entity.Properties.BoolObservableProperty Muted_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            /// <summary>
            /// Map collection of OutputChannel entities, each with its own Index_, so one logical
            /// channel can refer to several output channels.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAudio.Types.ILogicalChannel.Types.IOutputChannel> PhysicalAudioChannels_;
            private global::Pro.Entity.Properties.BoolObservableProperty Solo_;
            private global::Pro.Entity.Properties.BoolObservableProperty TestTone_;
            /// <summary>
            /// Identity is kept in Uuid_ as a Guid, while position is a separate Uint property,
            /// Index_.
            /// </summary>
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}
