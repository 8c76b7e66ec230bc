/*
 * Exposes a playlist item link as two observable properties over one LoroMap: an enum for where
 * the item comes from and a flag for showing its arrangement. The constructor stores the map,
 * builds both properties over it under separate keys and merges their change streams into
 * WhenChangeHappens. UpdateMap and UpdateMapOnInternalMapUpdate retarget the same property objects
 * to a new map, so existing subscriptions survive. OnDiff and Dispose visit PlaylistItemSource and
 * then ShowArrangement, and Dispose finishes with the map and any linked disposables.
 */
using System;

using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface ISlide
    {
        public partial class Types
        {
            public partial interface IElement
            {
                public partial class Types
                {
                    public partial interface IDataLink
                    {
                        public partial class Types
                        {
                            internal sealed class PlaylistItem : IPlaylistItem
                            {
                                /// <summary>
                                /// The current backing map, shared by both properties and disposed
                                /// in Dispose.
                                /// </summary>
                                LoroMap _map;
                                public LoroMap LoroMap => _map;

                                /// <summary>
                                /// Swaps the stored map and forwards it to both properties, source
                                /// first; the previous map is not disposed.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;

                                    PlaylistItemSource_.UpdateMap(_map);
                                    ShowArrangement_.UpdateMap(_map);
                                }

                                /// <summary>
                                /// Same forwarding as UpdateMap, through
                                /// UpdateMapOnInternalMapUpdate on each property.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;

                                    PlaylistItemSource_.UpdateMapOnInternalMapUpdate(_map);
                                    ShowArrangement_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Builds over a new, empty LoroMap that this object owns.
                                /// </summary>
                                public PlaylistItem() : this(new LoroMap())
                                {

                                }

                                public PlaylistItem(LoroMap values)
                                {
                                    // Assigned before the properties so that the LoroMap getter
                                    // gives them this map rather than an unset field.
                                    _map = values;

                                    PlaylistItemSource_ = new EnumObservableProperty<IPlaylistItem.Types.PlaylistItemSourceType>("playlistItemSource__1", LoroMap);
                                    // A boolean stored under its own key next to the source enum.
                                    ShowArrangement_ = new BoolObservableProperty("showArrangement__2", LoroMap);

                                    _linkedDisposables = new CompositeDisposable();

                                    // A change to either property emits a Unit, with no indication
                                    // of which property changed.
                                    WhenChangeHappens = Observable.Merge(
                                        PlaylistItemSource_.WhenChangeHappens, ShowArrangement_.WhenChangeHappens);
                                }

                                public void Dispose()
                                {
                                    PlaylistItemSource_.Dispose();
                                    ShowArrangement_.Dispose();

                                    // Disposed after both properties that read from it.
                                    LoroMap.Dispose();

                                    _linkedDisposables.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    // Both properties receive every diff unfiltered, the source
                                    // enum first.
                                    PlaylistItemSource_.OnDiff(path, diff);
                                    ShowArrangement_.OnDiff(path, diff);
                                }

                                CompositeDisposable _linkedDisposables;

                                public void RegisterLinkedDisposable(IDisposable disposable) 
                                {
                                    // Held until Dispose releases it along with this object.
                                    _linkedDisposables.Add(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens { get; }

                                public IObservableProperty<IPlaylistItem.Types.PlaylistItemSourceType> PlaylistItemSource => PlaylistItemSource_;

                                public IObservableProperty<bool> ShowArrangement => ShowArrangement_;

                                EnumObservableProperty<IPlaylistItem.Types.PlaylistItemSourceType> PlaylistItemSource_;
                                BoolObservableProperty ShowArrangement_;
                            }
                        }
                    }
                }
            }
        }
    }
}
