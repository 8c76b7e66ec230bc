/*
 * Wraps each kind of text fill in its own entity class that keeps one Loro map and a single
 * observable property stored under a key matching the map's tag. A new instance builds a fresh map
 * tagged with that key, while an instance built from an existing map adopts it as is. Map
 * replacements, incoming diffs, reads, writes and change streams all pass straight through to the
 * one property, so no class keeps a value of its own. TextSolidFill stores a Color through a
 * serializer pair, and the other four hold a nested entity through an EntityFactory.
 */
namespace Pro.Entity;

using System.Reactive.Disposables;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

public partial interface IGraphics : IEntity
{
    public partial class Types
    {
        public partial interface IText : IEntity
        {
            public partial class Types
            {
                public partial interface IAttributes : IEntity
                {
                    public partial class Types
                    {

                        public partial interface IFill : IEntity
                        {
                            #region 3 --TextSolidFill--
                            /// <summary>
                            /// Holds one Color under the key "text_solid_fill__3" in its map.
                            /// Unlike the four wrapper classes below, it keeps its own set of
                            /// linked disposables instead of passing them to a child entity.
                            /// </summary>
                            internal class TextSolidFill : ITextSolidFill, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
                            {
                                /// <summary>
                                /// The backing map starts as the map given to the constructor and
                                /// changes only through UpdateMap or UpdateMapOnInternalMapUpdate.
                                /// Dispose releases whichever map it holds at that time.
                                /// </summary>
                                private LoroMap _map;
                                /// <summary>
                                /// The single property that reads and writes the color in _map;
                                /// every public member below forwards to it.
                                /// </summary>
                                private AtomicObservableProperty<Color> _TextSolidFill_;

                                public LoroMap LoroMap => _map;
                                /// <summary>
                                /// Assigns the new map before forwarding, so LoroMap already
                                /// returns it while the property rebinds. Both steps must run
                                /// together, or the wrapper and its property would point at
                                /// different maps.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;
                                    _TextSolidFill_.UpdateMap(_map);
                                }
                                /// <summary>
                                /// Same two steps as UpdateMap, but forwards to the property's
                                /// UpdateMapOnInternalMapUpdate instead. The wrapper treats both
                                /// calls alike and differs only in which property method it
                                /// reaches.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;
                                    _TextSolidFill_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Used only by the parameterless constructor: the new map carries
                                /// just the "__tag" entry and no color yet.
                                /// </summary>
                                private static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    // The tag text is the same string the property is given as its
                                    // key below, so each class keeps its tag and key in step.
                                    map.Insert("__tag", "text_solid_fill__3".ToLoroValueLike());
                                    return map;
                                }

                                /// <summary>
                                /// Chains to the map constructor, so both constructors end with the
                                /// property bound to _map. Maps passed in directly skip the tag
                                /// insert and are taken as they are.
                                /// </summary>
                                public TextSolidFill() : this(InitializeMap()) { }

                                /// <summary>
                                /// Field initializers run before any constructor body, so this set
                                /// exists from construction even though it is declared after the
                                /// parameterless constructor.
                                /// </summary>
                                private CompositeDisposable _linkedDisposables = [];

                                public TextSolidFill(LoroMap values)
                                {
                                    // _map must be set before the property is made, because the
                                    // next line reads it back through the LoroMap getter. Swapping
                                    // the two lines would hand the property a null map.
                                    _map = values;

                                    // The key, the map and ColorExtension's Deserialize/Serialize
                                    // pair let the property convert between Color and what the map
                                    // stores.
                                    _TextSolidFill_ = new AtomicObservableProperty<Color>("text_solid_fill__3", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                                }

                                /// <summary>
                                /// Disposes the property first, then the current map, then the
                                /// linked disposables. Anything registered after this call is
                                /// disposed at once by the CompositeDisposable.
                                /// </summary>
                                public void Dispose()
                                {
                                    _TextSolidFill_.Dispose();
                                    LoroMap.Dispose();
                                    _linkedDisposables.Dispose();
                                }

                                /// <summary>
                                /// Passes the path and diff on untouched. The wrapper does no
                                /// filtering of its own, so the property alone decides whether the
                                /// change concerns it.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    _TextSolidFill_.OnDiff(path, diff);
                                }

                                /// <summary>
                                /// Ties the given object's lifetime to this wrapper: it is disposed
                                /// when Dispose runs, after the map.
                                /// </summary>
                                public void RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    _linkedDisposables.Add(disposable);
                                }

                                /// <summary>
                                /// Both streams and Value come straight from the property, with no
                                /// caching in this class.
                                /// </summary>
                                public IObservable<System.Reactive.Unit> WhenChangeHappens => _TextSolidFill_.WhenChangeHappens;
                                public IObservable<Color> WhenValueChanges => _TextSolidFill_.WhenValueChanges;
                                public Color Value => _TextSolidFill_.Value;

                                /// <summary>
                                /// Writes go only through the property; the wrapper never touches
                                /// _map directly.
                                /// </summary>
                                public void Set(Color value)
                                {
                                    _TextSolidFill_.Set(value);
                                }

                            }

                            #endregion
                            #region 14 --TextGradientFill--
                            /// <summary>
                            /// Same shape as TextSolidFill, but the value under
                            /// "text_gradient_fill__14" is a nested gradient-fill entity, and there
                            /// is no separate set of linked disposables.
                            /// </summary>
                            internal class TextGradientFill : ITextGradientFill, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
                            {
                                private LoroMap _map;
                                /// <summary>
                                /// A complex property holds an entity rather than a plain value, so
                                /// it is built with an EntityFactory instead of a serializer pair.
                                /// </summary>
                                private ComplexObservableProperty<IText.Types.IGradientFill> _TextGradientFill_;

                                public LoroMap LoroMap => _map;
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;
                                    _TextGradientFill_.UpdateMap(_map);
                                }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;
                                    _TextGradientFill_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                private static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    map.Insert("__tag", "text_gradient_fill__14".ToLoroValueLike());
                                    return map;
                                }

                                public TextGradientFill() : this(InitializeMap()) { }


                                public TextGradientFill(LoroMap values)
                                {
                                    _map = values;

                                    // A fresh EntityFactory is made for each instance and handed
                                    // to the property along with the key and map.
                                    _TextGradientFill_ = new ComplexObservableProperty<IText.Types.IGradientFill>("text_gradient_fill__14", LoroMap, new EntityFactory());
                                }

                                public void Dispose()
                                {
                                    // Only the property and the map are released here. Linked
                                    // disposables were handed to the nested Value, and this method
                                    // does not dispose them.
                                    _TextGradientFill_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    _TextGradientFill_.OnDiff(path, diff);
                                }

                                public void RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    // Registration goes to whatever entity Value holds at the time
                                    // of the call, so the disposable follows that entity's
                                    // lifetime rather than this wrapper's.
                                    _TextGradientFill_.Value.RegisterLinkedDisposable(disposable);
                                }

                                public IObservable<System.Reactive.Unit> WhenChangeHappens => _TextGradientFill_.WhenChangeHappens;
                                public IObservable<IText.Types.IGradientFill> WhenValueChanges => _TextGradientFill_.WhenValueChanges;
                                public IText.Types.IGradientFill Value => _TextGradientFill_.Value;

                                public void Set(IText.Types.IGradientFill value)
                                {
                                    _TextGradientFill_.Set(value);
                                }

                            }

                            #endregion
                            #region 16 --CutOutFill--
                            /// <summary>
                            /// Wraps a nested cut-out-fill entity stored under "cut_out_fill__16".
                            /// Every member mirrors TextGradientFill, with only the key and entity
                            /// type changed.
                            /// </summary>
                            internal class CutOutFill : ICutOutFill, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
                            {
                                private LoroMap _map;
                                private ComplexObservableProperty<IText.Types.ICutOutFill> _CutOutFill_;

                                public LoroMap LoroMap => _map;
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;
                                    _CutOutFill_.UpdateMap(_map);
                                }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;
                                    _CutOutFill_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                private static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    map.Insert("__tag", "cut_out_fill__16".ToLoroValueLike());
                                    return map;
                                }

                                public CutOutFill() : this(InitializeMap()) { }


                                public CutOutFill(LoroMap values)
                                {
                                    _map = values;

                                    _CutOutFill_ = new ComplexObservableProperty<IText.Types.ICutOutFill>("cut_out_fill__16", LoroMap, new EntityFactory());
                                }

                                public void Dispose()
                                {
                                    _CutOutFill_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    _CutOutFill_.OnDiff(path, diff);
                                }

                                public void RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    // Expects Value to hold an entity when called; the disposable
                                    // is handed to it rather than kept here.
                                    _CutOutFill_.Value.RegisterLinkedDisposable(disposable);
                                }

                                public IObservable<System.Reactive.Unit> WhenChangeHappens => _CutOutFill_.WhenChangeHappens;
                                public IObservable<IText.Types.ICutOutFill> WhenValueChanges => _CutOutFill_.WhenValueChanges;
                                public IText.Types.ICutOutFill Value => _CutOutFill_.Value;

                                public void Set(IText.Types.ICutOutFill value)
                                {
                                    _CutOutFill_.Set(value);
                                }

                            }

                            #endregion
                            #region 17 --MediaFill--
                            /// <summary>
                            /// Wraps a nested media-fill entity under "media_fill__17", following
                            /// the same forwarding pattern as TextGradientFill.
                            /// </summary>
                            internal class MediaFill : IMediaFill, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
                            {
                                private LoroMap _map;
                                private ComplexObservableProperty<IText.Types.IMediaFill> _MediaFill_;

                                public LoroMap LoroMap => _map;
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;
                                    _MediaFill_.UpdateMap(_map);
                                }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;
                                    _MediaFill_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                private static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    map.Insert("__tag", "media_fill__17".ToLoroValueLike());
                                    return map;
                                }

                                public MediaFill() : this(InitializeMap()) { }


                                public MediaFill(LoroMap values)
                                {
                                    _map = values;

                                    _MediaFill_ = new ComplexObservableProperty<IText.Types.IMediaFill>("media_fill__17", LoroMap, new EntityFactory());
                                }

                                public void Dispose()
                                {
                                    // Disposes the property before the map, the same order every
                                    // fill class here uses.
                                    _MediaFill_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    _MediaFill_.OnDiff(path, diff);
                                }

                                public void RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    _MediaFill_.Value.RegisterLinkedDisposable(disposable);
                                }

                                public IObservable<System.Reactive.Unit> WhenChangeHappens => _MediaFill_.WhenChangeHappens;
                                public IObservable<IText.Types.IMediaFill> WhenValueChanges => _MediaFill_.WhenValueChanges;
                                public IText.Types.IMediaFill Value => _MediaFill_.Value;

                                public void Set(IText.Types.IMediaFill value)
                                {
                                    _MediaFill_.Set(value);
                                }

                            }

                            #endregion
                            #region 18 --BackgroundEffect--
                            /// <summary>
                            /// Although it sits among the fill kinds, its value is the
                            /// graphics-level IGraphics.Types.IBackgroundEffect entity rather than
                            /// a text type, stored under "background_effect__18".
                            /// </summary>
                            internal class BackgroundEffect : IBackgroundEffect, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
                            {
                                private LoroMap _map;
                                private ComplexObservableProperty<IGraphics.Types.IBackgroundEffect> _BackgroundEffect_;

                                public LoroMap LoroMap => _map;
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;
                                    _BackgroundEffect_.UpdateMap(_map);
                                }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;
                                    _BackgroundEffect_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                private static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    // Each class writes its own tag string, and its property gets
                                    // the same string as its key. Changing one without the other
                                    // would leave the tag and the key out of step.
                                    map.Insert("__tag", "background_effect__18".ToLoroValueLike());
                                    return map;
                                }

                                public BackgroundEffect() : this(InitializeMap()) { }


                                public BackgroundEffect(LoroMap values)
                                {
                                    _map = values;

                                    _BackgroundEffect_ = new ComplexObservableProperty<IGraphics.Types.IBackgroundEffect>("background_effect__18", LoroMap, new EntityFactory());
                                }

                                public void Dispose()
                                {
                                    _BackgroundEffect_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    _BackgroundEffect_.OnDiff(path, diff);
                                }

                                public void RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    _BackgroundEffect_.Value.RegisterLinkedDisposable(disposable);
                                }

                                public IObservable<System.Reactive.Unit> WhenChangeHappens => _BackgroundEffect_.WhenChangeHappens;
                                public IObservable<IGraphics.Types.IBackgroundEffect> WhenValueChanges => _BackgroundEffect_.WhenValueChanges;
                                public IGraphics.Types.IBackgroundEffect Value => _BackgroundEffect_.Value;

                                public void Set(IGraphics.Types.IBackgroundEffect value)
                                {
                                    // Replaces the nested entity through the property. Disposables
                                    // registered on the previous Value stay with that previous
                                    // entity.
                                    _BackgroundEffect_.Set(value);
                                }

                            }

                            #endregion
                        }
                    }
                }
            }
        }
    }
}
