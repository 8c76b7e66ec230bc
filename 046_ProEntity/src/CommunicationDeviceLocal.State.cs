/*
 * Declares CommunicationDeviceLocal's state: the shared entity fields plus reconnect and
 * connection flags, optional bundle strings, an optional union hardware type, a Guid property and
 * a MapCollection of options.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="CommunicationDeviceLocal"/>.</summary>
partial class CommunicationDeviceLocal : global::Pro.Entity.ICommunicationDeviceLocal, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.BoolObservableProperty AutoReconnect_;
    private global::Pro.Entity.Properties.OptionalStringObservableProperty BundleIdentifier_;
    private global::Pro.Entity.Properties.OptionalStringObservableProperty BundleName_;
    private global::Pro.Entity.Properties.BoolObservableProperty Connected_;
    /// <summary>
    /// An optional union over IHardwareType, which is nested in this class's own interface, unlike
    /// CommunicationDeviceCloud, whose DeviceType_ comes from ICommunicationDevice.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.ICommunicationDeviceLocal.Types.IHardwareType> HardwareType_;
    private global::Pro.Entity.Properties.GuidObservableProperty Id_;
    /// <summary>
    /// The only collection here; options are ICommunicationDeviceOption entries kept in a
    /// MapCollection.
    /// </summary>
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ICommunicationDeviceOption> Options_;
}
