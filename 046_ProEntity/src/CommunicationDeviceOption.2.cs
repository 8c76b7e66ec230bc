/*
 * Entity whose only content is one union-typed option value stored under a single key of its Loro
 * map. Map swaps, diffs and disposal are passed through to that union property, and its change
 * stream becomes the entity's stream.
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

internal sealed class CommunicationDeviceOption :
    ICommunicationDeviceOption,
    IDiffReceiver,
    IReceiveMapUpdates
{
    private Pro.Loro.LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    private UnionObservableProperty<ICommunicationDeviceOption.Types.IOptionType> OptionType_;

    public CommunicationDeviceOption() : this(new LoroMap())
    { }
    public CommunicationDeviceOption(LoroMap values)
    {
        // Set before the union property is built, because it is constructed with this.LoroMap,
        // which reads this field.
        _map = values;
        this.OptionType_ = new UnionObservableProperty<ICommunicationDeviceOption.Types.IOptionType>(
            key: "OptionType__union",
            parent: this.LoroMap,
            factory: new ICommunicationDeviceOption.Types.OptionTypeFactory()
        );
        _linkedDisposables = new CompositeDisposable();
        // Merging one source simply relays the union property's notifications.
        this.WhenChangeHappens = System.Reactive.Linq.Observable.Merge(
            this.OptionType_.WhenChangeHappens
        );
    }

    public Pro.Loro.LoroMap LoroMap => _map;

    public void UpdateMap(Pro.Loro.LoroMap value) 
    {
        _map = value;
        this.OptionType_.UpdateMap(_map);
    }

    /// <summary>
    /// Rebinds the union through its internal-update path after storing the new map.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) 
    {
        _map = value;
        this.OptionType_.UpdateMapOnInternalMapUpdate(_map);
    }

    /// <summary>
    /// The union is disposed before the map it is bound to.
    /// </summary>
    public void Dispose()
    {
        OptionType_.Dispose();
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        this.OptionType_.OnDiff(path, diff);
    }

    public void RegisterLinkedDisposable(IDisposable disposable) =>
        _linkedDisposables.Add(disposable);

    public IObservable<Unit> WhenChangeHappens { get; }

    public Pro.Entity.Properties.IComplexObservableProperty<ICommunicationDeviceOption.Types.IOptionType> OptionType => OptionType_;
}
