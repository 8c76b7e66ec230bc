/*
 * Identifies a playback marker by three values kept in one LoroMap: two enums for destination and
 * type, and a string name. The constructor assigns the map, builds the three properties over it
 * under separate keys and merges their change streams into WhenChangeHappens. Map swaps, diffs and
 * disposal are forwarded to the properties in the same fixed order: Destination, Type, Name.
 * Dispose then releases the map and the linked disposables. PlaybackMarkerText builds its
 * Identifier property over this interface.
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
                            internal sealed class PlaybackMarkerIdentifier : IPlaybackMarkerIdentifier
                            {
                                /// <summary>
                                /// The map all three properties read and write through; it is
                                /// replaced by the update methods and disposed in Dispose.
                                /// </summary>
                                LoroMap _map;
                                public LoroMap LoroMap => _map;

                                /// <summary>
                                /// Retargets the three existing properties to the new map, so the
                                /// merged stream from the constructor still covers them. The
                                /// previous map is not disposed.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;

                                    Destination_.UpdateMap(_map);
                                    Type_.UpdateMap(_map);
                                    Name_.UpdateMap(_map);
                                }

                                /// <summary>
                                /// Same three-way forwarding as UpdateMap, but through
                                /// UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;

                                    Destination_.UpdateMapOnInternalMapUpdate(_map);
                                    Type_.UpdateMapOnInternalMapUpdate(_map);
                                    Name_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Starts from a new, empty LoroMap that this object will dispose.
                                /// </summary>
                                public PlaybackMarkerIdentifier() : this(new LoroMap())
                                {

                                }

                                public PlaybackMarkerIdentifier(LoroMap values)
                                {
                                    // Must come first, because each property is handed the map
                                    // through the LoroMap getter during construction.
                                    _map = values;

                                    Destination_ = new EnumObservableProperty<IPlaybackMarkerIdentifier.Types.Destination>("destination__1", LoroMap);
                                    Type_ = new EnumObservableProperty<IPlaybackMarkerIdentifier.Types.Type>("type__2", LoroMap);
                                    // Unlike the optional string properties elsewhere, Name is a
                                    // plain StringObservableProperty and is exposed as a
                                    // non-nullable string.
                                    Name_ = new StringObservableProperty("name__3", LoroMap);

                                    _linkedDisposables = new CompositeDisposable();

                                    // Emits one Unit for a change in any of the three properties
                                    // and does not say which one changed.
                                    WhenChangeHappens = Observable.Merge(
                                        Destination_.WhenChangeHappens, Type_.WhenChangeHappens, Name_.WhenChangeHappens);
                                }

                                public void Dispose()
                                {
                                    Destination_.Dispose();
                                    Type_.Dispose();
                                    Name_.Dispose();

                                    // Disposed only after all three properties that were built on
                                    // it.
                                    LoroMap.Dispose();

                                    // Runs last, so anything registered through
                                    // RegisterLinkedDisposable is released after the entity's own
                                    // state.
                                    _linkedDisposables.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    // All three properties see every diff in declaration order;
                                    // this method does no path matching.
                                    Destination_.OnDiff(path, diff);
                                    Type_.OnDiff(path, diff);
                                    Name_.OnDiff(path, diff);
                                }

                                CompositeDisposable _linkedDisposables;

                                public void RegisterLinkedDisposable(IDisposable disposable) 
                                {
                                    // Stays registered until Dispose releases it along with this
                                    // object.
                                    _linkedDisposables.Add(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens { get; }

                                public IObservableProperty<IPlaybackMarkerIdentifier.Types.Destination> Destination => Destination_;

                                public IObservableProperty<IPlaybackMarkerIdentifier.Types.Type> Type => Type_;

                                public IObservableProperty<string> Name => Name_;

                                EnumObservableProperty<IPlaybackMarkerIdentifier.Types.Destination> Destination_;
                                EnumObservableProperty<IPlaybackMarkerIdentifier.Types.Type> Type_;
                                StringObservableProperty Name_;
                            }
                        }
                    }
                }
            }
        }
    }
}
