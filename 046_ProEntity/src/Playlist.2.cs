/*
 * Binds a playlist's uuid, name, expanded flag and two union-typed values to one LoroMap, with
 * each field an observable property sharing that map. Map replacement, diffs and disposal are
 * passed on to all five properties, and WhenChangeHappens merges their change streams into one.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

internal sealed class Playlist : IPlaylist
{
	public LoroMap LoroMap => _map;
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		Uuid_.UpdateMap(_map);
		Name_.UpdateMap(_map);
		Expanded_.UpdateMap(_map);
		ChildrenType_.UpdateMap(_map);
		LinkData_.UpdateMap(_map);
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		Uuid_.UpdateMapOnInternalMapUpdate(_map);
		Name_.UpdateMapOnInternalMapUpdate(_map);
		Expanded_.UpdateMapOnInternalMapUpdate(_map);
		ChildrenType_.UpdateMapOnInternalMapUpdate(_map);
		LinkData_.UpdateMapOnInternalMapUpdate(_map);
	}
	public Playlist() : this(new LoroMap())
	{
	}
	public Playlist(LoroMap values)
	{
		// Set before the properties are built, since they receive the map through the LoroMap
		// getter and would otherwise get null.
		_map = values;
		Uuid_ = new("uuid__1", LoroMap);
		Name_ = new("name__2", LoroMap);
		Expanded_ = new("expanded__4", LoroMap);
		// The two union properties each take a factory, and their keys end in __union instead of a
		// number.
		ChildrenType_ = new("ChildrenType__union", LoroMap, new IPlaylist.Types.ChildrenTypeFactory());
		LinkData_ = new("LinkData__union", LoroMap, new IPlaylist.Types.LinkDataFactory());
		_linkedDisposables = [];
		// Emits one Unit per change in any of the five properties, without saying which one
		// changed.
		WhenChangeHappens = Observable.Merge([
			Uuid_.WhenChangeHappens,
			Name_.WhenChangeHappens,
			Expanded_.WhenChangeHappens,
			ChildrenType_.WhenChangeHappens,
			LinkData_.WhenChangeHappens,
		]);
	}

	/// <summary>
	/// Properties go first, then the shared map, then whatever was registered as linked.
	/// </summary>
	public void Dispose()
	{
		Uuid_.Dispose();
		Name_.Dispose();
		Expanded_.Dispose();
		ChildrenType_.Dispose();
		LinkData_.Dispose();
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}
	/// <summary>
	/// Each property receives the full path and diff; nothing is routed here.
	/// </summary>
	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		Uuid_.OnDiff(path, diff);
		Name_.OnDiff(path, diff);
		Expanded_.OnDiff(path, diff);
		ChildrenType_.OnDiff(path, diff);
		LinkData_.OnDiff(path, diff);
	}
	public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
	public IObservable<Unit> WhenChangeHappens { get; }
	public IObservableProperty<Guid> Uuid => Uuid_;
	public IObservableProperty<string> Name => Name_;
	public IObservableProperty<bool> Expanded => Expanded_;
	public IComplexObservableProperty<IPlaylist.Types.IChildrenType> ChildrenType => ChildrenType_;
	public IComplexObservableProperty<IPlaylist.Types.ILinkData> LinkData => LinkData_;
	/// <summary>
	/// Not readonly, because UpdateMap and UpdateMapOnInternalMapUpdate replace it.
	/// </summary>
	private LoroMap _map;
	private readonly System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	private readonly GuidObservableProperty Uuid_;
	private readonly StringObservableProperty Name_;
	private readonly BoolObservableProperty Expanded_;
	private readonly UnionObservableProperty<IPlaylist.Types.IChildrenType> ChildrenType_;
	private readonly UnionObservableProperty<IPlaylist.Types.ILinkData> LinkData_;
}
