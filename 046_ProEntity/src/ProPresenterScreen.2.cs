/*
 * Exposes a screen record stored in a Loro map as typed, observable properties, each bound to one
 * fixed key of the same map. The constructor builds the properties over the map and merges their
 * change streams into `WhenChangeHappens`. `UpdateMap` and `UpdateMapOnInternalMapUpdate` repoint
 * every property when the backing map is replaced. `OnDiff` passes incoming diffs to every
 * property. `Dispose` releases the properties, then the map, then any linked disposables.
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

internal sealed class ProPresenterScreen : IProPresenterScreen, IEntity, IDisposable, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
{
    /// <summary>
    /// Backing map shared by every property below. Reassign it only through the two update methods,
    /// so that the properties move along with it.
    /// </summary>
    private LoroMap _map;
    /// <summary>
    /// Resources registered by callers through `RegisterLinkedDisposable`; they are released last
    /// in `Dispose`.
    /// </summary>
    private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private Pro.Entity.Properties.StringObservableProperty Name_;
    private Pro.Entity.Properties.EnumObservableProperty<IProPresenterScreen.Types.ScreenType> ScreenType_;
    private Pro.Entity.Properties.AtomicObservableProperty<Pro.Entity.Color> BackgroundColor_;
    private Pro.Entity.Properties.GuidObservableProperty Uuid_;
    private Pro.Entity.Properties.BoolObservableProperty BackgroundColorEnabled_;
    private Pro.Entity.Properties.UnionObservableProperty<IProPresenterScreen.Types.IArrangement> Arrangement_;
    private Pro.Entity.Properties.UnionObservableProperty<IProPresenterScreen.Types.IRenderingEnabledOptional> RenderingEnabledOptional_;

    public Pro.Loro.LoroMap LoroMap { get => this._map; }

    /// <summary>
    /// Sets the field first, because each property is handed `this._map` rather than `value`. A
    /// property left out of this list would keep reading and writing the old map.
    /// </summary>
    public void UpdateMap(Pro.Loro.LoroMap value)
    {
        this._map = value;
        this.Name_.UpdateMap(this._map);
        this.ScreenType_.UpdateMap(this._map);
        this.BackgroundColor_.UpdateMap(this._map);
        this.Uuid_.UpdateMap(this._map);
        this.BackgroundColorEnabled_.UpdateMap(this._map);
        this.Arrangement_.UpdateMap(this._map);
        this.RenderingEnabledOptional_.UpdateMap(this._map);
    }

    /// <summary>
    /// Matches `UpdateMap` step for step but uses each property's internal-update variant. When a
    /// field is added, add it to both lists.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
    {
        this._map = value;
        this.Name_.UpdateMapOnInternalMapUpdate(this._map);
        this.ScreenType_.UpdateMapOnInternalMapUpdate(this._map);
        this.BackgroundColor_.UpdateMapOnInternalMapUpdate(this._map);
        this.Uuid_.UpdateMapOnInternalMapUpdate(this._map);
        this.BackgroundColorEnabled_.UpdateMapOnInternalMapUpdate(this._map);
        this.Arrangement_.UpdateMapOnInternalMapUpdate(this._map);
        this.RenderingEnabledOptional_.UpdateMapOnInternalMapUpdate(this._map);
    }

    public ProPresenterScreen() : this(new LoroMap())
    {
    }

    /// <summary>
    /// `_map` must be assigned before the properties are built, since each one reads
    /// `this.LoroMap`. The string keys address stored data, so renaming one leaves values already
    /// saved under the old key unreachable.
    /// </summary>
    public ProPresenterScreen(Pro.Loro.LoroMap values)
    {
        this._map = values;
        this.Name_ = new StringObservableProperty("name__1", this.LoroMap);
        this.ScreenType_ = new EnumObservableProperty<IProPresenterScreen.Types.ScreenType>("screen_type__2", this.LoroMap);
        // Colors are converted to and from the map's stored form by `ColorExtension.Deserialize`
        // and `Serialize`.
        this.BackgroundColor_ = new AtomicObservableProperty<Pro.Entity.Color>("background_color__6", this.LoroMap, Pro.Entity.ColorExtension.Deserialize, Pro.Entity.ColorExtension.Serialize);
        this.Uuid_ = new GuidObservableProperty("uuid__7", this.LoroMap);
        this.BackgroundColorEnabled_ = new BoolObservableProperty("background_color_enabled__8", this.LoroMap);
        // The two union-typed values each sit under their own `__union` key, and their factories
        // build the concrete variant types.
        this.Arrangement_ = new UnionObservableProperty<IProPresenterScreen.Types.IArrangement>("Arrangement__union", this.LoroMap, new Pro.Entity.IProPresenterScreen.Types.ArrangementFactory());
        this.RenderingEnabledOptional_ = new UnionObservableProperty<IProPresenterScreen.Types.IRenderingEnabledOptional>("RenderingEnabledOptional__union", this.LoroMap, new Pro.Entity.IProPresenterScreen.Types.RenderingEnabledOptionalFactory());
        this._linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        // Built once here, so it emits whenever any of the seven properties signals a change. A
        // property added later emits nothing here unless it is also added to this merge.
        this.WhenChangeHappens =
            System.Reactive.Linq.Observable.Merge(
                this.Name_.WhenChangeHappens
                , this.ScreenType_.WhenChangeHappens
                , this.BackgroundColor_.WhenChangeHappens
                , this.Uuid_.WhenChangeHappens
                , this.BackgroundColorEnabled_.WhenChangeHappens
                , this.Arrangement_.WhenChangeHappens
                , this.RenderingEnabledOptional_.WhenChangeHappens
            );
    }

    /// <summary>
    /// Properties are disposed before the map they are bound to, and linked disposables last.
    /// </summary>
    public void Dispose()
    {
        this.Name_.Dispose();
        this.ScreenType_.Dispose();
        this.BackgroundColor_.Dispose();
        this.Uuid_.Dispose();
        this.BackgroundColorEnabled_.Dispose();
        this.Arrangement_.Dispose();
        this.RenderingEnabledOptional_.Dispose();
        this.LoroMap.Dispose();
        this._linkedDisposables.Dispose();
    }

    /// <summary>
    /// Passes the same path and diff to every property without filtering, so each property decides
    /// for itself whether the change concerns its key.
    /// </summary>
    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        this.Name_.OnDiff(path, diff);
        this.ScreenType_.OnDiff(path, diff);
        this.BackgroundColor_.OnDiff(path, diff);
        this.Uuid_.OnDiff(path, diff);
        this.BackgroundColorEnabled_.OnDiff(path, diff);
        this.Arrangement_.OnDiff(path, diff);
        this.RenderingEnabledOptional_.OnDiff(path, diff);
    }

    /// <summary>
    /// Ties an outside resource's lifetime to this entity: it is disposed along with the entity.
    /// </summary>
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        this._linkedDisposables.Add(disposable);
    }

    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
    public Pro.Entity.Properties.IObservableProperty<string> Name { get => this.Name_; }
    public Pro.Entity.Properties.IObservableProperty<IProPresenterScreen.Types.ScreenType> ScreenType { get => this.ScreenType_; }
    public Pro.Entity.Properties.IObservableProperty<Pro.Entity.Color> BackgroundColor { get => this.BackgroundColor_; }
    public Pro.Entity.Properties.IObservableProperty<Guid> Uuid { get => this.Uuid_; }
    public Pro.Entity.Properties.IObservableProperty<bool> BackgroundColorEnabled { get => this.BackgroundColorEnabled_; }
    public Pro.Entity.Properties.IComplexObservableProperty<IProPresenterScreen.Types.IArrangement> Arrangement { get => this.Arrangement_; }
    public Pro.Entity.Properties.IComplexObservableProperty<IProPresenterScreen.Types.IRenderingEnabledOptional> RenderingEnabledOptional { get => this.RenderingEnabledOptional_; }
}
