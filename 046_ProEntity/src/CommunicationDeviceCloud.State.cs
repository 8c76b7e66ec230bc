/*
 * Declares CommunicationDeviceCloud's state: the shared entity fields plus two enum properties, a
 * Guid property and a name string.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="CommunicationDeviceCloud"/>.</summary>
partial class CommunicationDeviceCloud : global::Pro.Entity.ICommunicationDeviceCloud, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Both enums are nested in ICommunicationDevice.Types, not in this class's own interface, so
    /// this property and DeviceType_ take values from ICommunicationDevice's enum types.
    /// </summary>
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.Behavior> Behavior_;
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ICommunicationDevice.Types.DeviceType> DeviceType_;
    private global::Pro.Entity.Properties.GuidObservableProperty Id_;
    private global::Pro.Entity.Properties.StringObservableProperty Name_;
}
