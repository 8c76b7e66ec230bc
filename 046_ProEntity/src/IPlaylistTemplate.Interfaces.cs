using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IPlaylistTemplate : IEntity
{
	#region Templates
	public IComplexCollection<Types.ITemplate> Templates { get; }
	#endregion

	public partial class Types
	{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaylistTemplate.cs
		/// <summary>
		/// Entity view over one LoroMap: each member property reads and writes its own key in that
		/// map, so the map and the members must always be swapped together.
		/// </summary>
		internal sealed class Template : ITemplate, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
		{
			private LoroMap _map;
			public LoroMap LoroMap => _map;

			private readonly CompositeDisposable _linkedDisposables;

			/// <summary>
			/// Swaps the backing map and points each member at it; a member left on the old map
			/// would keep reading stale data.
			/// </summary>
			public void UpdateMap(LoroMap value)
			{
				_map = value;
				Name_.UpdateMap(_map);
				PlaylistItems_.UpdateMap(_map);
			}

			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				_map = value;
				Name_.UpdateMapOnInternalMapUpdate(_map);
				PlaylistItems_.UpdateMapOnInternalMapUpdate(_map);
			}
			
			public IObservable<Unit> WhenChangeHappens { get; }
			
			public Template() : this(new LoroMap())
			{
			}
			
			public Template(LoroMap values)
			{
				_map = values;
				// The key strings are the stored field names in the shared document; renaming one
				// stops reading existing data under the old key.
				Name_ = new StringObservableProperty("name__1", LoroMap);
				PlaylistItems_ = new MapCollection<IPlaylistItem>(LoroMap, "playlist_items__2", new EntityFactory());

				_linkedDisposables = new CompositeDisposable();

				WhenChangeHappens = Observable.Merge(
					Name_.WhenChangeHappens,
					PlaylistItems_.WhenChangeHappens
				);
			}

			/// <summary>
			/// Members are disposed before the map they read from; linked disposables registered
			/// from outside go last.
			/// </summary>
			public void Dispose()
			{
				Name_.Dispose();
				PlaylistItems_.Dispose();
				LoroMap.Dispose();
				_linkedDisposables.Dispose();
			}
			
			/// <summary>
			/// Every diff goes to both members, which are left to decide whether the path concerns
			/// them.
			/// </summary>
			public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
			{
				Name_.OnDiff(path, diff);
				PlaylistItems_.OnDiff(path, diff);
			}
			
			#region linked disposables
			public void RegisterLinkedDisposable(IDisposable disposable)
			{
				_linkedDisposables.Add(disposable);
			}
			#endregion
			
			#region Name
			private readonly StringObservableProperty Name_ ;
			public IObservableProperty<string> Name => Name_ ;
			#endregion
			
			#region PlaylistItems
			private readonly MapCollection<IPlaylistItem> PlaylistItems_ ;
			public IComplexCollection<IPlaylistItem> PlaylistItems => PlaylistItems_ ;
			#endregion
			
		}
#endif
		public interface ITemplate : IEntity
		{
		
			#region Name
			public IObservableProperty<string> Name { get; }
			#endregion
		
			#region PlaylistItems
			public IComplexCollection<IPlaylistItem> PlaylistItems { get; }
			#endregion
		
		}
	}
}
