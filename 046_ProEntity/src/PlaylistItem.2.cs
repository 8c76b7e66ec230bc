/*
 * Keeps a playlist item's fields in a LoroMap, each field a wrapper built in the constructor from
 * a string key and the shared map, and fans every call out to those wrappers. UpdateMap and
 * UpdateMapOnInternalMapUpdate swap in a new map and pass it to each wrapper. OnDiff hands each
 * incoming diff to every wrapper, and WhenChangeHappens merges their change streams. Dispose
 * releases the wrappers, then the map, then anything registered through RegisterLinkedDisposable.
 */
#pragma warning disable IDE1006 // Naming rule violation: These words must not begin with lower case characters

using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Loro;

using PathItem = Pro.Loro.PathItem;

namespace Pro.Entity
{
	/// <summary>
	/// Item that can be included in a Playlist
	/// </summary>
	internal sealed partial class PlaylistItem : IPlaylistItem, IInternalEntity
	{
		private LoroMap _map;
		private CompositeDisposable _linkedDisposables;
		private Entity.Properties.GuidObservableProperty Uuid_;
		private Entity.Properties.StringObservableProperty Name_;
		private Entity.Collections.GuidCollection Tags_;
		private Entity.Properties.BoolObservableProperty IsHidden_;
		private Entity.Properties.UnionObservableProperty<Entity.IPlaylistItem.Types.IItemType> ItemType_;

		public LoroMap LoroMap => _map;
		/// <summary>
		/// Keeps the same wrapper objects and only points them at the new map, so the merged
		/// WhenChangeHappens stream built in the constructor still follows them.
		/// </summary>
		public void UpdateMap(LoroMap value) { _map = value;
			Uuid_.UpdateMap(_map);
			Name_.UpdateMap(_map);
			Tags_.UpdateMap(_map);
			IsHidden_.UpdateMap(_map);
			ItemType_.UpdateMap(_map);
		}

		public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value;
			Uuid_.UpdateMapOnInternalMapUpdate(_map);
			Name_.UpdateMapOnInternalMapUpdate(_map);
			Tags_.UpdateMapOnInternalMapUpdate(_map);
			IsHidden_.UpdateMapOnInternalMapUpdate(_map);
			ItemType_.UpdateMapOnInternalMapUpdate(_map);
		}

		public PlaylistItem()
			: this(new LoroMap())
		{ }

		/// <summary>
		/// Property wrappers take the key first and the map second, while the Tags collection takes
		/// the map first; keep that argument order when adding fields.
		/// </summary>
		public PlaylistItem(LoroMap values)
		{ _map = values;this.Uuid_ = new(@"uuid__1", LoroMap);
this.Name_ = new(@"name__2", LoroMap);
this.Tags_ = new(LoroMap, @"tags__7");
this.IsHidden_ = new(@"is_hidden__9", LoroMap);
this.ItemType_ = new(@"ItemType__union", LoroMap, new Entity.IPlaylistItem.Types.ItemTypeFactory());
this._linkedDisposables = new CompositeDisposable();

WhenChangeHappens = Observable.Merge(
	Uuid_.WhenChangeHappens,
	Name_.WhenChangeHappens,
	Tags_.WhenChangeHappens,
	IsHidden_.WhenChangeHappens,
	ItemType_.WhenChangeHappens
);
		}

		/// <summary>
		/// The map is disposed here too, so a map handed to the constructor or to UpdateMap belongs
		/// to this item afterwards.
		/// </summary>
		public void Dispose()
		{
			this.Uuid_.Dispose();
			this.Name_.Dispose();
			this.Tags_.Dispose();
			this.IsHidden_.Dispose();
			this.ItemType_.Dispose();
			this.LoroMap.Dispose();
			this._linkedDisposables.Dispose();
		}

		public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
		{
			Uuid_.OnDiff(path, diff);
			Name_.OnDiff(path, diff);
			Tags_.OnDiff(path, diff);
			IsHidden_.OnDiff(path, diff);
			ItemType_.OnDiff(path, diff);
		}

		public void RegisterLinkedDisposable(IDisposable disposable)
		{
			this._linkedDisposables.Add(disposable);
		}

			public IObservable<Unit> WhenChangeHappens { get; }
		public Entity.Properties.IObservableProperty<Guid> Uuid => Uuid_;
		public Entity.Properties.IObservableProperty<string> Name => Name_;
		public Entity.Collections.ICollection<Guid> Tags => Tags_;
		public Entity.Properties.IObservableProperty<bool> IsHidden => IsHidden_;
		public Entity.Properties.IComplexObservableProperty<Entity.IPlaylistItem.Types.IItemType> ItemType => ItemType_;
	}
}
