/*
 * Holds the private state of the audio SettingsDocument entity, which nests one OutputSetup and
 * one monitor Device as complex properties, next to a MonitorOnMains_ flag and the shared entity
 * plumbing.
 */
namespace Pro.Entity;

partial interface IAudio
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAudio.Types.SettingsDocument"/>.</summary>
        partial class SettingsDocument : global::Pro.Entity.IAudio.Types.ISettingsDocument, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// MonitorDevice_ uses the same Device entity type as OutputSetup's AudioDevice_, so
            /// both carry the same Formats_ and channel-count properties.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudio.Types.IDevice> MonitorDevice_;
            private global::Pro.Entity.Properties.BoolObservableProperty MonitorOnMains_;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudio.Types.IOutputSetup> OutputSetup_;
        }
    }
}
