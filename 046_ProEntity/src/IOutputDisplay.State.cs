/*
 * Declares the fields of three classes: the Blackmagic output-display entity, the hardware-options
 * factory, and the Blackmagic case of the IHardwareOptions union. The entity holds a double, a
 * bool and an enum property beside the change-tracking fields. The union case wraps a whole
 * IBlackmagic entity in one complex property. The factory keeps only a scheduler and a values
 * factory. Two distinct classes are named Blackmagic: one under Types and one under
 * IHardwareOptions.
 */
namespace Pro.Entity;

partial interface IOutputDisplay
{
    partial class Types
    {
        /// <summary>The state of <see cref="IOutputDisplay.Types.Blackmagic"/>.</summary>
        partial class Blackmagic : global::Pro.Entity.IOutputDisplay.Types.IBlackmagic, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.DoubleObservableProperty BlendValue_;
            private global::Pro.Entity.Properties.BoolObservableProperty Enabled_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IOutputDisplay.Types.IBlackmagic.Types.KeyMode> KeyMode_;
        }

        /// <summary>The state of <see cref="IOutputDisplay.Types.HardwareOptionsFactory"/>.</summary>
        partial class HardwareOptionsFactory
        {
            /// <summary>
            /// Unlike the entity and case classes, the factory holds no map and no change-tracking
            /// fields, only the two shared services.
            /// </summary>
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }

        partial interface IHardwareOptions
        {
            /// <summary>The state of <see cref="IOutputDisplay.Types.IHardwareOptions.Blackmagic"/>.</summary>
            partial class Blackmagic : global::Pro.Entity.IOutputDisplay.Types.IHardwareOptions, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// The case's only payload: a complex property whose value is the separate
                /// IOutputDisplay.Types.IBlackmagic entity, not this case class. The case lists no
                /// IChangeSink and has no change-sink fields.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IOutputDisplay.Types.IBlackmagic> _Blackmagic_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}
