/*
 * Holds the private state of the OesProMode option. A variant class under IOptionType wraps an
 * OesProMode entity in a complex property. The entity itself holds a single Enable_ flag, and an
 * OptionTypeFactory keeps only a scheduler and a values factory.
 */
namespace Pro.Entity;

partial interface ICommunicationDeviceOption
{
    partial class Types
    {
        partial interface IOptionType
        {
            /// <summary>The state of <see cref="ICommunicationDeviceOption.Types.IOptionType.OesProMode"/>.</summary>
            partial class OesProMode : global::Pro.Entity.ICommunicationDeviceOption.Types.IOptionType, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                /// <summary>
                /// Holds the entity typed by IOesProMode, which the OesProMode class in Types
                /// implements. The two classes share a name but are separate types.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICommunicationDeviceOption.Types.IOesProMode> _OesProMode_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface ICommunicationDeviceOption
{
    partial class Types
    {
        /// <summary>The state of <see cref="ICommunicationDeviceOption.Types.OesProMode"/>.</summary>
        partial class OesProMode : global::Pro.Entity.ICommunicationDeviceOption.Types.IOesProMode, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Unlike the variant wrapper, the entity implements IChangeSink and carries
            /// change-sink, field-change and linked-disposable fields.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Enable_ is the entity's only data field.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty Enable_;
        }
    }
}

partial interface ICommunicationDeviceOption
{
    partial class Types
    {
        /// <summary>The state of <see cref="ICommunicationDeviceOption.Types.OptionTypeFactory"/>.</summary>
        partial class OptionTypeFactory
        {
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }
    }
}
