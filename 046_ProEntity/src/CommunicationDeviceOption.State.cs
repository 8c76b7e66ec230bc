/*
 * Declares the fields behind CommunicationDeviceOption: its LoroMap, scheduler and values factory,
 * the change-sink link, a nullable field-change subject, the disposables it owns, and one optional
 * union property.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="CommunicationDeviceOption"/>.</summary>
partial class CommunicationDeviceOption : global::Pro.Entity.ICommunicationDeviceOption, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Typed by the IOptionType union, whose default case comes through OptionTypeFactory's
    /// IUnionValueFactory&lt;IOptionType&gt; implementation.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.ICommunicationDeviceOption.Types.IOptionType> OptionType_;
}
