/*
 * Wraps a LoroMap that holds one collection of templates, built under the key templates__1 with an
 * EntityFactory. Map swaps, diffs and disposal all pass straight to that collection.
 * WhenChangeHappens is a merge of that collection's change stream alone. Dispose frees the
 * collection, then the map it was given, then the linked disposables.
 */
#pragma warning disable IDE1006 // Naming rule violation: These words must not begin with lower case characters

using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Loro;

using PathItem = Pro.Loro.PathItem;

namespace Pro.Entity
{
	/// <summary>
	/// Template for a Playlist
	/// </summary>
	internal sealed partial class PlaylistTemplate : IPlaylistTemplate, IInternalEntity
	{
		private LoroMap _map;
		private CompositeDisposable _linkedDisposables;
		private Entity.Collections.MapCollection<Entity.IPlaylistTemplate.Types.ITemplate> Templates_;

		public LoroMap LoroMap => _map;
		public void UpdateMap(LoroMap value) { _map = value;
			Templates_.UpdateMap(_map);
		}

		public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value;
			Templates_.UpdateMapOnInternalMapUpdate(_map);
		}

		public PlaylistTemplate()
			: this(new LoroMap())
		{ }

		/// <summary>
		/// Passing a map makes this template own it, since Dispose releases that map.
		/// </summary>
		public PlaylistTemplate(LoroMap values)
		{ _map = values;this.Templates_ = new(LoroMap, @"templates__1", new EntityFactory());
this._linkedDisposables = new CompositeDisposable();

WhenChangeHappens = Observable.Merge(
	Templates_.WhenChangeHappens
);
		}

		public void Dispose()
		{
			this.Templates_.Dispose();
			this.LoroMap.Dispose();
			this._linkedDisposables.Dispose();
		}

		public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
		{
			Templates_.OnDiff(path, diff);
		}

		/// <summary>
		/// Items added after Dispose are disposed at once by the CompositeDisposable rather than
		/// kept.
		/// </summary>
		public void RegisterLinkedDisposable(IDisposable disposable)
		{
			this._linkedDisposables.Add(disposable);
		}

			public IObservable<Unit> WhenChangeHappens { get; }
		public Entity.Collections.IComplexCollection<Entity.IPlaylistTemplate.Types.ITemplate> Templates => Templates_;
	}
}
