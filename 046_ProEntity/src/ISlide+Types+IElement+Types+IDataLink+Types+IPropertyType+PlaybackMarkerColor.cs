/*
 * Backs a playback marker color data-link property with a LoroMap. One complex observable
 * property, typed on IPlaybackMarkerIdentifier rather than on a color type, does the work; this
 * class keeps the map and forwards value access, Set, change streams and diffs to it. A default
 * instance starts from a map holding only a tag entry.
 */
using System.Reactive;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        public partial interface IPropertyType {
                            internal class PlaybackMarkerColor : IPlaybackMarkerColor {
                                /// <summary>
                                /// Map shared with the property; both update methods replace it and
                                /// Dispose disposes it, so the map given to the constructor becomes
                                /// owned by this object.
                                /// </summary>
                                private LoroMap _map;
                                private ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier> _PlaybackMarkerColor_;
                                public LoroMap LoroMap
                                    => _map;
                                /// <summary>
                                /// The new map is stored here and then handed to the property, so
                                /// both refer to one map.
                                /// </summary>
                                public void UpdateMap(LoroMap value) {
                                    _map = value;
                                    _PlaybackMarkerColor_.UpdateMap(_map);
                                }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                                    _map = value;
                                    _PlaybackMarkerColor_.UpdateMapOnInternalMapUpdate(_map);
                                }
                                /// <summary>
                                /// Only the "__tag" entry is written; its string reappears as the
                                /// property's key in the constructor.
                                /// </summary>
                                static private LoroMap InitializeMap() {
                                    var map = new LoroMap();
                                    map.Insert("__tag", "playback_marker_color__32".ToLoroValueLike());
                                    return map;
                                }
                                public PlaybackMarkerColor() : this(InitializeMap()) { }
                                public PlaybackMarkerColor(LoroMap values) {
                                    // Set before the property is built: the LoroMap getter used
                                    // next reads this field.
                                    _map = values;
                                    _PlaybackMarkerColor_ = new("playback_marker_color__32", LoroMap, new EntityFactory());
                                }
                                public void Dispose() {
                                    // The property is torn down before the map underneath it.
                                    _PlaybackMarkerColor_.Dispose();
                                    LoroMap.Dispose();
                                }
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                                    _PlaybackMarkerColor_.OnDiff(path, diff);
                                }
                                public void RegisterLinkedDisposable(IDisposable disposable) => _PlaybackMarkerColor_.Value.RegisterLinkedDisposable(disposable);
                                public IObservable<Unit> WhenChangeHappens => _PlaybackMarkerColor_.WhenChangeHappens;
                                /// <summary>
                                /// Emits IPlaybackMarkerIdentifier values, the type the property
                                /// was declared with.
                                /// </summary>
                                public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier> WhenValueChanges => _PlaybackMarkerColor_.WhenValueChanges;
                                public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier Value => _PlaybackMarkerColor_.Value;
                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier value) => _PlaybackMarkerColor_.Set(value);
                            }
                        }
                    }
                }
            }
        }
    }
}
