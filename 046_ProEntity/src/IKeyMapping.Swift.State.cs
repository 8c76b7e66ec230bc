/*
 * Declares the stored fields of the ComputerKeyboard and MidiKeyboard key mapping records. Each
 * carries the same six bookkeeping fields as the graphics state classes and implements
 * IChangeSink, followed by its own typed property fields sorted by name.
 */
namespace Pro.Entity;

partial interface IKeyMapping
{
    partial class Types
    {
        /// <summary>The state of <see cref="IKeyMapping.Types.ComputerKeyboard"/>.</summary>
        partial class ComputerKeyboard : global::Pro.Entity.IKeyMapping.Types.IComputerKeyboard, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.StringObservableProperty KeyEquivalent_;
            /// <summary>
            /// The modifier flags use the enum array property kind, the only one in these files,
            /// beside the single KeyEquivalent_ string.
            /// </summary>
            private global::Pro.Entity.Properties.EnumArrayObservableProperty<global::Pro.Entity.IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags> KeyEquivalentModifierFlags_;
        }
    }
}

partial interface IKeyMapping
{
    partial class Types
    {
        /// <summary>The state of <see cref="IKeyMapping.Types.MidiKeyboard"/>.</summary>
        partial class MidiKeyboard : global::Pro.Entity.IKeyMapping.Types.IMidiKeyboard, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Channel, pitch and velocity are plain int properties, and nothing in these
            /// declarations bounds their values.
            /// </summary>
            private global::Pro.Entity.Properties.IntObservableProperty Channel_;
            private global::Pro.Entity.Properties.IntObservableProperty Pitch_;
            private global::Pro.Entity.Properties.IntObservableProperty Velocity_;
        }
    }
}
