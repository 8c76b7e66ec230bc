/*
 * Entity that exposes an identifier, a name and two enum settings as observable properties, each
 * bound to its own key inside one shared Loro map. Construction binds every property to the map.
 * Map swaps and incoming diffs are pushed down to all four properties, and their change streams
 * are merged into one entity-level stream. Disposal releases the properties before the map they
 * read from.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity;
using Pro.Entity.Properties;

namespace Pro.Entity;

internal sealed class CommunicationDeviceCloud :
    ICommunicationDeviceCloud,
    IDiffReceiver,
    IReceiveMapUpdates
{
    /// <summary>
    /// Shared map that every property below is bound to; replaced through the two update methods.
    /// </summary>
    private Pro.Loro.LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    private Pro.Entity.Properties.GuidObservableProperty Id_;
    private Pro.Entity.Properties.StringObservableProperty Name_;
    private Pro.Entity.Properties.EnumObservableProperty<ICommunicationDevice.Types.DeviceType> DeviceType_;
    private Pro.Entity.Properties.EnumObservableProperty<ICommunicationDevice.Types.Behavior> Behavior_;

    public CommunicationDeviceCloud() : this(new LoroMap())
    { }
    public CommunicationDeviceCloud(LoroMap values)
    {
        // Must be assigned before the properties are built, since each receives this.LoroMap,
        // which reads this field.
        _map = values;
        this.Id_ = new Pro.Entity.Properties.GuidObservableProperty(
            key: "id__1",
            parent: this.LoroMap
        );
        this.Name_ = new Pro.Entity.Properties.StringObservableProperty(
            key: "name__2",
            parent: this.LoroMap
        );
        this.DeviceType_ = new Pro.Entity.Properties.EnumObservableProperty<ICommunicationDevice.Types.DeviceType>(
            key: "device_type__3",
            parent: this.LoroMap
        );
        this.Behavior_ = new Pro.Entity.Properties.EnumObservableProperty<ICommunicationDevice.Types.Behavior>(
            key: "behavior__4",
            parent: this.LoroMap
        );
        _linkedDisposables = new CompositeDisposable();
        // A change in any of the four properties produces one notification on the entity's stream.
        this.WhenChangeHappens = System.Reactive.Linq.Observable.Merge(
            this.Id_.WhenChangeHappens,
            this.Name_.WhenChangeHappens,
            this.DeviceType_.WhenChangeHappens,
            this.Behavior_.WhenChangeHappens
        );
    }

    public Pro.Loro.LoroMap LoroMap => _map;

    /// <summary>
    /// Stores the new map first so the properties are handed the same instance the entity now
    /// exposes.
    /// </summary>
    public void UpdateMap(Pro.Loro.LoroMap value) 
    {
        _map = value;
        this.Id_.UpdateMap(_map);
        this.Name_.UpdateMap(_map);
        this.DeviceType_.UpdateMap(_map);
        this.Behavior_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) 
    {
        _map = value;
        this.Id_.UpdateMapOnInternalMapUpdate(_map);
        this.Name_.UpdateMapOnInternalMapUpdate(_map);
        this.DeviceType_.UpdateMapOnInternalMapUpdate(_map);
        this.Behavior_.UpdateMapOnInternalMapUpdate(_map);
    }

    /// <summary>
    /// Properties go first, then the map they are bound to, then the linked disposables.
    /// </summary>
    public void Dispose()
    {
        Id_.Dispose();
        Name_.Dispose();
        DeviceType_.Dispose();
        Behavior_.Dispose();
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    /// <summary>
    /// Forwards the same path and diff to each of the four properties in turn.
    /// </summary>
    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        this.Id_.OnDiff(path, diff);
        this.Name_.OnDiff(path, diff);
        this.DeviceType_.OnDiff(path, diff);
        this.Behavior_.OnDiff(path, diff);
    }

    public void RegisterLinkedDisposable(IDisposable disposable) =>
        _linkedDisposables.Add(disposable);

    public IObservable<Unit> WhenChangeHappens { get; }

    public Pro.Entity.Properties.IObservableProperty<Guid> Id => Id_;

    public Pro.Entity.Properties.IObservableProperty<string> Name => Name_;

    public Pro.Entity.Properties.IObservableProperty<ICommunicationDevice.Types.DeviceType> DeviceType => DeviceType_;

    public Pro.Entity.Properties.IObservableProperty<ICommunicationDevice.Types.Behavior> Behavior => Behavior_;
}
