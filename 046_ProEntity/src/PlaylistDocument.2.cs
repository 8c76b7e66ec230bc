/*
 * Binds a playlist document's type and its two nested playlists, the root node and the live video
 * playlist, to one LoroMap. Properties are built from the stored map. Map swaps, diffs and
 * disposal are passed on to each of the three, and their change streams merge into
 * WhenChangeHappens.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

internal sealed class PlaylistDocument : IPlaylistDocument
{
	public LoroMap LoroMap => _map;
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		Type_.UpdateMap(_map);
		RootNode_.UpdateMap(_map);
		LiveVideoPlaylist_.UpdateMap(_map);
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		Type_.UpdateMapOnInternalMapUpdate(_map);
		RootNode_.UpdateMapOnInternalMapUpdate(_map);
		LiveVideoPlaylist_.UpdateMapOnInternalMapUpdate(_map);
	}
	public PlaylistDocument() : this(new LoroMap())
	{
	}
	public PlaylistDocument(LoroMap values)
	{
		// Stored before the properties are built, because they read it through the LoroMap getter.
		_map = values;
		Type_ = new("type__2", LoroMap);
		// Both nested playlists are built with an EntityFactory. The live video playlist is held
		// in an OptionalComplexObservableProperty while the root uses ComplexObservableProperty,
		// yet both are exposed as IComplexObservableProperty<IPlaylist>.
		RootNode_ = new("root_node__3", LoroMap, new EntityFactory());
		LiveVideoPlaylist_ = new("live_video_playlist__5", LoroMap, new EntityFactory());
		_linkedDisposables = [];
		WhenChangeHappens = Observable.Merge([
			Type_.WhenChangeHappens,
			RootNode_.WhenChangeHappens,
			LiveVideoPlaylist_.WhenChangeHappens,
		]);
	}

	/// <summary>
	/// Properties are disposed before the map they were built on, and linked disposables last.
	/// </summary>
	public void Dispose()
	{
		Type_.Dispose();
		RootNode_.Dispose();
		LiveVideoPlaylist_.Dispose();
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}
	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		Type_.OnDiff(path, diff);
		RootNode_.OnDiff(path, diff);
		LiveVideoPlaylist_.OnDiff(path, diff);
	}
	public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
	public IObservable<Unit> WhenChangeHappens { get; }
	public IObservableProperty<IPlaylistDocument.Types.Type> Type => Type_;
	public IComplexObservableProperty<IPlaylist> RootNode => RootNode_;
	public IComplexObservableProperty<IPlaylist> LiveVideoPlaylist => LiveVideoPlaylist_;
	private LoroMap _map;
	private readonly System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	private readonly EnumObservableProperty<IPlaylistDocument.Types.Type> Type_;
	private readonly ComplexObservableProperty<IPlaylist> RootNode_;
	private readonly OptionalComplexObservableProperty<IPlaylist> LiveVideoPlaylist_;
}
