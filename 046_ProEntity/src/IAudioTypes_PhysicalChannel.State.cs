/*
 * Holds the private state of an audio PhysicalChannel entity: the shared change-sink,
 * field-change, disposables, scheduler and values-factory fields, plus an index and three boolean
 * enable flags, each as an observable property. OutputSetup keeps these entities in its
 * PhysicalChanels_ map collection.
 */
namespace Pro.Entity;

partial interface IAudio
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAudio.Types.PhysicalChannel"/>.</summary>
        partial class PhysicalChannel : global::Pro.Entity.IAudio.Types.IPhysicalChannel, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Index_ is the only data field here that is not boolean.
            /// </summary>
            private global::Pro.Entity.Properties.UintObservableProperty Index_;
            private global::Pro.Entity.Properties.BoolObservableProperty MuteEnable_;
            private global::Pro.Entity.Properties.BoolObservableProperty SoloEnable_;
            private global::Pro.Entity.Properties.BoolObservableProperty ToneEnable_;
        }
    }
}
