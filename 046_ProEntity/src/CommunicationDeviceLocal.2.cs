/*
 * Entity holding an identifier, two flags, two optional strings, a collection of option entities
 * and a union-typed hardware value, all stored under separate keys of one shared Loro map. The
 * constructor binds each of the seven members to that map. The entity then passes map swaps, diffs
 * and disposal to all of them in the same order, and merges their change streams into one.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity;

internal sealed partial class CommunicationDeviceLocal :
    ICommunicationDeviceLocal,
    IDiffReceiver,
    IReceiveMapUpdates
{
    /// <summary>
    /// Shared map the seven members are bound to; swapped only through the update methods below.
    /// </summary>
    private Pro.Loro.LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    private Pro.Entity.Properties.GuidObservableProperty Id_;
    private Pro.Entity.Properties.BoolObservableProperty Connected_;
    private Pro.Entity.Properties.BoolObservableProperty AutoReconnect_;
    private Pro.Entity.Properties.OptionalStringObservableProperty BundleName_;
    private Pro.Entity.Properties.OptionalStringObservableProperty BundleIdentifier_;
    private MapCollection<ICommunicationDeviceOption> Options_;
    private UnionObservableProperty<ICommunicationDeviceLocal.Types.IHardwareType> HardwareType_;

    public CommunicationDeviceLocal() : this(new LoroMap())
    { }
    public CommunicationDeviceLocal(LoroMap values)
    {
        // Assigned first because every member below is constructed with this.LoroMap, which
        // returns this field.
        _map = values;
        this.Id_ = new Pro.Entity.Properties.GuidObservableProperty(
            key: "id__1",
            parent: this.LoroMap
        );
        this.Connected_ = new Pro.Entity.Properties.BoolObservableProperty(
            key: "connected__2",
            parent: this.LoroMap
        );
        this.AutoReconnect_ = new Pro.Entity.Properties.BoolObservableProperty(
            key: "auto_reconnect__3",
            parent: this.LoroMap
        );
        this.BundleName_ = new Pro.Entity.Properties.OptionalStringObservableProperty(
            key: "bundle_name__4",
            parent: this.LoroMap
        );
        this.BundleIdentifier_ = new Pro.Entity.Properties.OptionalStringObservableProperty(
            key: "bundle_identifier__5",
            parent: this.LoroMap
        );
        // Option entities are kept as a collection under one key, each built through a new
        // EntityFactory instance.
        this.Options_ = new MapCollection<ICommunicationDeviceOption>(
            parent: this.LoroMap,
            id: "options__11",
            entityFactory: new EntityFactory()
        );
        // Union property stored under its own key, given a fresh HardwareTypeFactory for its
        // values.
        this.HardwareType_ = new UnionObservableProperty<ICommunicationDeviceLocal.Types.IHardwareType>(
            key: "HardwareType__union",
            parent: this.LoroMap,
            factory: new ICommunicationDeviceLocal.Types.HardwareTypeFactory()
        );
        _linkedDisposables = new CompositeDisposable();
        // A change in any scalar property, in the options collection or in the hardware union
        // surfaces as one notification here.
        this.WhenChangeHappens = System.Reactive.Linq.Observable.Merge(
            this.Id_.WhenChangeHappens,
            this.Connected_.WhenChangeHappens,
            this.AutoReconnect_.WhenChangeHappens,
            this.BundleName_.WhenChangeHappens,
            this.BundleIdentifier_.WhenChangeHappens,
            this.Options_.WhenChangeHappens,
            this.HardwareType_.WhenChangeHappens
        );
    }

    public Pro.Loro.LoroMap LoroMap => _map;

    /// <summary>
    /// Replaces the map and rebinds all seven members to the new instance, in declaration order.
    /// </summary>
    public void UpdateMap(Pro.Loro.LoroMap value) 
    {
        _map = value;
        this.Id_.UpdateMap(_map);
        this.Connected_.UpdateMap(_map);
        this.AutoReconnect_.UpdateMap(_map);
        this.BundleName_.UpdateMap(_map);
        this.BundleIdentifier_.UpdateMap(_map);
        this.Options_.UpdateMap(_map);
        this.HardwareType_.UpdateMap(_map);
    }

    /// <summary>
    /// Same rebinding as UpdateMap, but calls each member's internal-update variant instead.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) 
    {
        _map = value;
        this.Id_.UpdateMapOnInternalMapUpdate(_map);
        this.Connected_.UpdateMapOnInternalMapUpdate(_map);
        this.AutoReconnect_.UpdateMapOnInternalMapUpdate(_map);
        this.BundleName_.UpdateMapOnInternalMapUpdate(_map);
        this.BundleIdentifier_.UpdateMapOnInternalMapUpdate(_map);
        this.Options_.UpdateMapOnInternalMapUpdate(_map);
        this.HardwareType_.UpdateMapOnInternalMapUpdate(_map);
    }

    /// <summary>
    /// Releases the members first, then the shared map, then any linked disposables.
    /// </summary>
    public void Dispose()
    {
        Id_.Dispose();
        Connected_.Dispose();
        AutoReconnect_.Dispose();
        BundleName_.Dispose();
        BundleIdentifier_.Dispose();
        Options_.Dispose();
        HardwareType_.Dispose();
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    /// <summary>
    /// Each member receives the identical path and diff, including the collection and the union.
    /// </summary>
    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        this.Id_.OnDiff(path, diff);
        this.Connected_.OnDiff(path, diff);
        this.AutoReconnect_.OnDiff(path, diff);
        this.BundleName_.OnDiff(path, diff);
        this.BundleIdentifier_.OnDiff(path, diff);
        this.Options_.OnDiff(path, diff);
        this.HardwareType_.OnDiff(path, diff);
    }

    /// <summary>
    /// Linked disposables are released at the end of Dispose, after the map.
    /// </summary>
    public void RegisterLinkedDisposable(IDisposable disposable) =>
        _linkedDisposables.Add(disposable);

    public IObservable<Unit> WhenChangeHappens { get; }

    public Pro.Entity.Properties.IObservableProperty<Guid> Id => Id_;

    public Pro.Entity.Properties.IObservableProperty<bool> Connected => Connected_;

    public Pro.Entity.Properties.IObservableProperty<bool> AutoReconnect => AutoReconnect_;

    /// <summary>
    /// The optional-string properties are exposed through the plain string property interface.
    /// </summary>
    public Pro.Entity.Properties.IObservableProperty<string> BundleName => BundleName_;

    public Pro.Entity.Properties.IObservableProperty<string> BundleIdentifier => BundleIdentifier_;

    public Pro.Entity.Collections.IComplexCollection<ICommunicationDeviceOption> Options => Options_;

    public Pro.Entity.Properties.IComplexObservableProperty<ICommunicationDeviceLocal.Types.IHardwareType> HardwareType => HardwareType_;
}
