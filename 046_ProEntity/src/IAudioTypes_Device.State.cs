/*
 * Holds the private state of the audio Device entity. Like every audio entity here, it carries a
 * change-sink link, a nullable field-change subject, a set of linked disposables, an entity
 * scheduler and a values factory. Beyond those, each data field is one observable property, or a
 * map collection for the nested Format entries.
 */
namespace Pro.Entity;

partial interface IAudio
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAudio.Types.Device"/>.</summary>
        partial class Device : global::Pro.Entity.IAudio.Types.IDevice, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAudio.Types.IDevice.Types.IFormat> Formats_;
            private global::Pro.Entity.Properties.UintObservableProperty InputChannelCount_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            private global::Pro.Entity.Properties.UintObservableProperty OutputChannelCount_;
            private global::Pro.Entity.Properties.StringObservableProperty RenderId_;
        }
    }
}
