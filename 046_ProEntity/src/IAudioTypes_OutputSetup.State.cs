/*
 * Holds the private state of an audio OutputSetup entity, which ties one device to its channel
 * lists. AudioDevice_ wraps one Device entity, and two map collections hold LogicalChannel and
 * PhysicalChannel entries. Delay, master level and identifier properties sit alongside them,
 * together with the shared entity plumbing.
 */
namespace Pro.Entity;

partial interface IAudio
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAudio.Types.OutputSetup"/>.</summary>
        partial class OutputSetup : global::Pro.Entity.IAudio.Types.IOutputSetup, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.DoubleObservableProperty AudioDelay_;
            /// <summary>
            /// A complex property holds a nested entity rather than a scalar, so the chosen Device,
            /// with its own Formats_ and channel counts, lives inside this setup.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudio.Types.IDevice> AudioDevice_;
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAudio.Types.ILogicalChannel> LogicalChannels_;
            private global::Pro.Entity.Properties.DoubleObservableProperty MasterLevel_;
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAudio.Types.IPhysicalChannel> PhysicalChanels_;
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}
