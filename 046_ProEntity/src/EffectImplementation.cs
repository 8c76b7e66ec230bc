/*
 * Keeps an Effect in a LoroMap through six scalar properties and one variables collection. The
 * entity holds the current map, forwards map replacement, diffs and disposal to each field in a
 * fixed order, and exposes one merged change stream. The constructor must set _map before building
 * the fields, because they read it through LoroMap.
 */
using System.Reactive;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using SimpleLogger.Logging.Handlers;
using Pro.Common;
using System.Reactive.Linq;
using ILogger = Microsoft.Extensions.Logging.ILogger;
using LogLevel = Microsoft.Extensions.Logging.LogLevel;
using System.Reactive.Disposables;
#nullable enable
namespace Pro.Entity;

internal sealed partial class Effect : IEffect
{
	private LoroMap _map;
	private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	private Pro.Entity.Properties.GuidObservableProperty Uuid_;
	private Pro.Entity.Properties.BoolObservableProperty Enabled_;
	private Pro.Entity.Properties.StringObservableProperty Name_;
	private Pro.Entity.Properties.StringObservableProperty RenderId_;
	private Pro.Entity.Properties.StringObservableProperty BehaviorDescription_;
	private Pro.Entity.Properties.StringObservableProperty Category_;
	/// <summary>
	/// Unlike the scalar fields, Variables is a MapCollection, whose constructor takes the map
	/// before the key.
	/// </summary>
	private Pro.Entity.Collections.MapCollection<global::IEffect.Types.IEffectVariable> Variables_;
	public LoroMap LoroMap => _map;
	/// <summary>
	/// Swaps _map, then hands the same map to all seven fields. A field left out of this list would
	/// go on using the previous map.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		Uuid_.UpdateMap(_map);
		Enabled_.UpdateMap(_map);
		Name_.UpdateMap(_map);
		RenderId_.UpdateMap(_map);
		BehaviorDescription_.UpdateMap(_map);
		Category_.UpdateMap(_map);
		Variables_.UpdateMap(_map);
	}
	/// <summary>
	/// Mirror of UpdateMap that calls each field's internal-update method instead.
	/// </summary>
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		Uuid_.UpdateMapOnInternalMapUpdate(_map);
		Enabled_.UpdateMapOnInternalMapUpdate(_map);
		Name_.UpdateMapOnInternalMapUpdate(_map);
		RenderId_.UpdateMapOnInternalMapUpdate(_map);
		BehaviorDescription_.UpdateMapOnInternalMapUpdate(_map);
		Category_.UpdateMapOnInternalMapUpdate(_map);
		Variables_.UpdateMapOnInternalMapUpdate(_map);
	}
	public Effect() : this(new LoroMap()) { }

	public Effect(LoroMap values)
	{
		_map = values;
		Uuid_ = new Pro.Entity.Properties.GuidObservableProperty("uuid__1", LoroMap);
		Enabled_ = new Pro.Entity.Properties.BoolObservableProperty("enabled__2", LoroMap);
		Name_ = new Pro.Entity.Properties.StringObservableProperty("name__3", LoroMap);
		RenderId_ = new Pro.Entity.Properties.StringObservableProperty("render_id__4", LoroMap);
		BehaviorDescription_ = new Pro.Entity.Properties.StringObservableProperty("behavior_description__5", LoroMap);
		Category_ = new Pro.Entity.Properties.StringObservableProperty("category__6", LoroMap);
		// Argument order is map, key, factory, not key then map as for the properties.
		Variables_ = new Pro.Entity.Collections.MapCollection<global::IEffect.Types.IEffectVariable>(LoroMap, "variables__7", new EntityFactory());
		   _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
		// Needs every field already assigned; it emits when any field changes.
		WhenChangeHappens = System.Reactive.Linq.Observable.Merge(Uuid_.WhenChangeHappens, Enabled_.WhenChangeHappens, Name_.WhenChangeHappens, RenderId_.WhenChangeHappens, BehaviorDescription_.WhenChangeHappens, Category_.WhenChangeHappens, Variables_.WhenChangeHappens);
	}
	/// <summary>
	/// Releases the seven fields, then the map, then anything registered through
	/// RegisterLinkedDisposable.
	/// </summary>
	public void Dispose()
	{
		Uuid_.Dispose();
		Enabled_.Dispose();
		Name_.Dispose();
		RenderId_.Dispose();
		BehaviorDescription_.Dispose();
		Category_.Dispose();
		Variables_.Dispose();
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}
	/// <summary>
	/// The same path and diff go to every field, the collection included.
	/// </summary>
	public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
	{
		Uuid_.OnDiff(path, diff);
		Enabled_.OnDiff(path, diff);
		Name_.OnDiff(path, diff);
		RenderId_.OnDiff(path, diff);
		BehaviorDescription_.OnDiff(path, diff);
		Category_.OnDiff(path, diff);
		Variables_.OnDiff(path, diff);
	}
	/// <summary>
	/// CompositeDisposable disposes an item straight away if it is added after Dispose.
	/// </summary>
	public void RegisterLinkedDisposable(System.IDisposable disposable)
	{
		_linkedDisposables.Add(disposable);
	}
	public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
}
