/*
 * Presents a prop slide stored in a Loro map: a required base slide, an optional transition, and
 * two auto-clear settings, all bound to keys of the same map. The constructor builds the four
 * members and merges their change streams. The update methods repoint them to a new map, and
 * `OnDiff` passes diffs to all of them. `Dispose` releases the members, then the map, then linked
 * disposables.
 */
using System.Collections.Concurrent;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Encoding;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.MessagePack.Formatters;
using Pro.Entity.Properties;
using Pro.Entity.Types;
using Pro.Loro;

namespace Pro.Entity;

internal sealed class PropSlide : IPropSlide, IEntity, IDisposable, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
{
    private Pro.Loro.LoroMap _map;
    private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    /// <summary>
    /// The base slide is a required nested entity. `Transition_` below uses the optional variant.
    /// </summary>
    private Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.ISlide> BaseSlide_;
    private Pro.Entity.Properties.OptionalComplexObservableProperty<Pro.Entity.ITransition> Transition_;
    private Pro.Entity.Properties.BoolObservableProperty AutoClearEnabled_;
    /// <summary>
    /// Duration for the auto-clear option, paired with `AutoClearEnabled_`. The two are stored
    /// under separate keys, and nothing here keeps them consistent with each other.
    /// </summary>
    private Pro.Entity.Properties.DoubleObservableProperty AutoClearDuration_;

    public Pro.Loro.LoroMap LoroMap { get => this._map; }

    /// <summary>
    /// Assigns the field, then passes the same map to all four members in declaration order.
    /// </summary>
    public void UpdateMap(Pro.Loro.LoroMap value)
    {
        this._map = value;
        this.BaseSlide_.UpdateMap(this._map);
        this.Transition_.UpdateMap(this._map);
        this.AutoClearEnabled_.UpdateMap(this._map);
        this.AutoClearDuration_.UpdateMap(this._map);
    }

    /// <summary>
    /// Mirrors `UpdateMap` using each member's internal-update variant. Keep the two member lists
    /// the same.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
    {
        this._map = value;
        this.BaseSlide_.UpdateMapOnInternalMapUpdate(this._map);
        this.Transition_.UpdateMapOnInternalMapUpdate(this._map);
        this.AutoClearEnabled_.UpdateMapOnInternalMapUpdate(this._map);
        this.AutoClearDuration_.UpdateMapOnInternalMapUpdate(this._map);
    }

    public PropSlide() : this(new LoroMap())
    {
    }

    /// <summary>
    /// The map is assigned first because every member reads `this.LoroMap` while it is being built.
    /// The keys address stored data and must stay stable.
    /// </summary>
    public PropSlide(Pro.Loro.LoroMap values)
    {
        this._map = values;
        this.BaseSlide_ = new ComplexObservableProperty<Pro.Entity.ISlide>("base_slide__1", this.LoroMap, new EntityFactory());
        this.Transition_ = new OptionalComplexObservableProperty<Pro.Entity.ITransition>("transition__2", this.LoroMap, new EntityFactory());
        this.AutoClearEnabled_ = new BoolObservableProperty("auto_clear_enabled__3", this.LoroMap);
        this.AutoClearDuration_ = new DoubleObservableProperty("auto_clear_duration__4", this.LoroMap);
        this._linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        // Emits whenever any of the four members signals a change.
        this.WhenChangeHappens =
            System.Reactive.Linq.Observable.Merge(
                this.BaseSlide_.WhenChangeHappens
                , this.Transition_.WhenChangeHappens
                , this.AutoClearEnabled_.WhenChangeHappens
                , this.AutoClearDuration_.WhenChangeHappens
            );
    }

    /// <summary>
    /// Members are disposed before their map, and linked disposables last.
    /// </summary>
    public void Dispose()
    {
        this.BaseSlide_.Dispose();
        this.Transition_.Dispose();
        this.AutoClearEnabled_.Dispose();
        this.AutoClearDuration_.Dispose();
        this.LoroMap.Dispose();
        this._linkedDisposables.Dispose();
    }

    /// <summary>
    /// The unfiltered path and diff go to all four members.
    /// </summary>
    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        this.BaseSlide_.OnDiff(path, diff);
        this.Transition_.OnDiff(path, diff);
        this.AutoClearEnabled_.OnDiff(path, diff);
        this.AutoClearDuration_.OnDiff(path, diff);
    }

    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        this._linkedDisposables.Add(disposable);
    }

    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
    public IComplexObservableProperty<Pro.Entity.ISlide> BaseSlide { get => this.BaseSlide_; }
    public IComplexObservableProperty<Pro.Entity.ITransition> Transition { get => this.Transition_; }
    public IObservableProperty<bool> AutoClearEnabled { get => this.AutoClearEnabled_; }
    public IObservableProperty<double> AutoClearDuration { get => this.AutoClearDuration_; }
}
