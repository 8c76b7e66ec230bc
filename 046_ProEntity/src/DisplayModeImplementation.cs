/*
 * Backs a DisplayMode with a LoroMap through five typed properties, one per field. It forwards map
 * swaps, diffs and disposal to each of them and merges their change notifications into
 * WhenChangeHappens. The current map lives in _map, which the properties' constructors read
 * through LoroMap.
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

internal sealed partial class DisplayMode : IDisplayMode
{
	private LoroMap _map;
	private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	/// <summary>
	/// Name uses StringObservableProperty here, not the optional variant that Cue uses for its
	/// name.
	/// </summary>
	private Pro.Entity.Properties.StringObservableProperty Name_;
	/// <summary>
	/// Width and Height are held as unsigned integers.
	/// </summary>
	private Pro.Entity.Properties.UintObservableProperty Width_;
	private Pro.Entity.Properties.UintObservableProperty Height_;
	private Pro.Entity.Properties.DoubleObservableProperty RefreshRate_;
	private Pro.Entity.Properties.BoolObservableProperty Interlaced_;
	public LoroMap LoroMap => _map;
	/// <summary>
	/// Updates _map before forwarding so LoroMap already reports the new map. Each of the five
	/// fields must appear both here and in UpdateMapOnInternalMapUpdate.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		Name_.UpdateMap(_map);
		Width_.UpdateMap(_map);
		Height_.UpdateMap(_map);
		RefreshRate_.UpdateMap(_map);
		Interlaced_.UpdateMap(_map);
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		Name_.UpdateMapOnInternalMapUpdate(_map);
		Width_.UpdateMapOnInternalMapUpdate(_map);
		Height_.UpdateMapOnInternalMapUpdate(_map);
		RefreshRate_.UpdateMapOnInternalMapUpdate(_map);
		Interlaced_.UpdateMapOnInternalMapUpdate(_map);
	}
	public DisplayMode() : this(new LoroMap()) { }

	public DisplayMode(LoroMap values)
	{
		// Assigned before the properties are built, because they read it through the LoroMap
		// getter.
		_map = values;
		Name_ = new Pro.Entity.Properties.StringObservableProperty("name__1", LoroMap);
		Width_ = new Pro.Entity.Properties.UintObservableProperty("width__2", LoroMap);
		Height_ = new Pro.Entity.Properties.UintObservableProperty("height__3", LoroMap);
		RefreshRate_ = new Pro.Entity.Properties.DoubleObservableProperty("refresh_rate__4", LoroMap);
		Interlaced_ = new Pro.Entity.Properties.BoolObservableProperty("interlaced__5", LoroMap);
		   _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
		// Built after every field exists, since it reads each one's stream.
		WhenChangeHappens = System.Reactive.Linq.Observable.Merge(Name_.WhenChangeHappens, Width_.WhenChangeHappens, Height_.WhenChangeHappens, RefreshRate_.WhenChangeHappens, Interlaced_.WhenChangeHappens);
	}
	public void Dispose()
	{
		Name_.Dispose();
		Width_.Dispose();
		Height_.Dispose();
		RefreshRate_.Dispose();
		Interlaced_.Dispose();
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}
	/// <summary>
	/// Passes the unchanged path and diff to all five fields.
	/// </summary>
	public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
	{
		Name_.OnDiff(path, diff);
		Width_.OnDiff(path, diff);
		Height_.OnDiff(path, diff);
		RefreshRate_.OnDiff(path, diff);
		Interlaced_.OnDiff(path, diff);
	}
	public void RegisterLinkedDisposable(System.IDisposable disposable)
	{
		_linkedDisposables.Add(disposable);
	}
	public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
}
