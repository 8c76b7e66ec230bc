/*
 * Wraps the data-link property variants nested under slide elements as observable properties
 * backed by a LoroMap. In most classes the parameterless constructor builds a new map with one
 * "__tag" entry naming the variant. The map-taking constructor stores that map and builds a
 * ComplexObservableProperty over it, using the same key and a new EntityFactory. Value reads, Set,
 * change streams, diffs and map replacements are forwarded to that inner property, while the class
 * keeps its own reference to the current map and disposes the property before the map.
 * AlternateFill here only forwards value access to its _AlternateFill_ member, and PlaylistItem
 * declares its map members, tag and default constructor.
 */
using System;
using System.Reactive;
using Pro.Common;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using static Pro.Entity.ISlide;
using static Pro.Entity.ISlide.Types.IElement;
using static Pro.Entity.ISlide.Types.IElement.Types;

#nullable enable

namespace Pro.Entity;

public partial interface ISlide : IEntity, IDisposable
{
    public partial class Types
    {
        public partial interface IElement : IEntity, IDisposable
        {
            public partial class Types
            {
                public partial interface IDataLink : IEntity, IDisposable
                {
                    public partial class Types
                    {
                        public partial interface IPropertyType : IEntity, IDisposable
                        {
                            ///<summary>
                            ///an element, that can be used when the original element is not available, or has no fill.
                            ///</summary>
                            internal partial class AlternateFill : IPropertyType.IAlternateFill, IObservableProperty<IElement.Types.IDataLink.Types.IAlternateElementFill>, IInternalEntity, IReceiveMapUpdates
                            {
                                /// <summary>
                                /// Hands out _AlternateFill_'s own observable instead of wrapping
                                /// it, so subscribing here is the same as subscribing to that
                                /// member.
                                /// </summary>
                                public IObservable<IElement.Types.IDataLink.Types.IAlternateElementFill> WhenValueChanges => _AlternateFill_.WhenValueChanges;
                                /// <summary>
                                /// Read on every access, not cached, so it returns whatever
                                /// _AlternateFill_ holds at the moment of the read.
                                /// </summary>
                                public IElement.Types.IDataLink.Types.IAlternateElementFill Value => _AlternateFill_.Value;
                                /// <summary>
                                /// The new value is passed through unchanged; any writing into a
                                /// map is left to _AlternateFill_.
                                /// </summary>
                                public void Set(IElement.Types.IDataLink.Types.IAlternateElementFill value) => _AlternateFill_.Set(value);
                            }
                            ///<summary>
                            ///When set, the element should be hidden or shown corresponding to the values of the items in this link.
                            ///</summary>
                            internal class VisibilityLink : IPropertyType.IVisibilityLink, IObservableProperty<IElement.Types.IDataLink.Types.IVisibilityLink>, IInternalEntity, IReceiveMapUpdates
                            {
                                /// <summary>
                                /// Returns the map currently held in _map. Both update methods can
                                /// replace it, so callers should read LoroMap again after an update
                                /// instead of keeping an earlier reference.
                                /// </summary>
                                public LoroMap LoroMap => _map;
                                /// <summary>
                                /// Starts as the map given to the constructor and is overwritten by
                                /// both update methods; Dispose releases whichever map is held at
                                /// that time.
                                /// </summary>
                                private LoroMap _map;
                                /// <summary>
                                /// Stores the new map before forwarding it, so LoroMap and Dispose
                                /// already refer to the new map while the inner property handles
                                /// the swap.
                                /// </summary>
                                public void UpdateMap(LoroMap value) { _map = value; _VisibilityLink_.UpdateMap(_map); }
                                /// <summary>
                                /// Same order as UpdateMap but routed to the inner property's
                                /// UpdateMapOnInternalMapUpdate; any difference between the two
                                /// paths is decided there, and this class only keeps _map in step.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value; _VisibilityLink_.UpdateMapOnInternalMapUpdate(_map); }
                                /// <summary>
                                /// Builds the map for a brand-new link: an empty LoroMap whose only
                                /// entry is "__tag", which names the variant.
                                /// </summary>
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap loroMap = new();
                                    // This tag string is the same key the map constructor passes
                                    // to ComplexObservableProperty, so changing one without the
                                    // other would leave a fresh map tagged differently from its
                                    // property key.
                                    loroMap.Insert("__tag", "visibility_link__9".ToLoroValueLike());
                                    
                                    return loroMap;
                                }
                                /// <summary>
                                /// Example: new VisibilityLink() calls InitializeMap, gets a map
                                /// holding only "__tag" = "visibility_link__9", and passes it to
                                /// the map constructor, which wraps it in the inner property.
                                /// </summary>
                                public VisibilityLink() : this(InitializeMap()) { }
                                
                                /// <summary>
                                /// The inner property does the real work, and every value, change
                                /// and diff member below forwards to it; it is assigned only in the
                                /// map constructor.
                                /// </summary>
                                private ComplexObservableProperty<IElement.Types.IDataLink.Types.IVisibilityLink> _VisibilityLink_;
                                /// <summary>
                                /// Wraps an existing map as given. No "__tag" is inserted here, so
                                /// a map coming from elsewhere keeps exactly the entries it already
                                /// has.
                                /// </summary>
                                public VisibilityLink(LoroMap values)
                                {
                                    // Needs to come first because the next statement passes
                                    // LoroMap, which reads _map, into the inner property.
                                    _map = values;
                                    // Built from the key "visibility_link__9", the map just stored
                                    // and a new EntityFactory; every instance gets its own factory
                                    // instead of sharing one.
                                    _VisibilityLink_ = new ComplexObservableProperty<IElement.Types.IDataLink.Types.IVisibilityLink>("visibility_link__9", LoroMap,
                                        new EntityFactory());
                                }
                                
                                /// <summary>
                                /// Teardown order is inner property first, then the map it was
                                /// built on, so the property is released while its map is still
                                /// undisposed.
                                /// </summary>
                                public void Dispose()
                                {
                                    _VisibilityLink_.Dispose();
                                    // Disposes the map currently in _map, which after an update is
                                    // the replacement map, not the one originally passed to the
                                    // constructor.
                                    LoroMap.Dispose();
                                }
                                /// <summary>
                                /// The diff and its path span are passed on untouched; this class
                                /// does not inspect either one itself.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _VisibilityLink_.OnDiff(path, diff);
                                /// <summary>
                                /// Registers on the current Value object rather than on the inner
                                /// property, so the disposable is tied to the value held when this
                                /// is called.
                                /// </summary>
                                public void RegisterLinkedDisposable(IDisposable disposable) => _VisibilityLink_.Value.RegisterLinkedDisposable(disposable);
                                /// <summary>
                                /// Emits only Unit, which signals that a change happened without
                                /// carrying the new value; WhenValueChanges supplies the value
                                /// itself.
                                /// </summary>
                                public IObservable<Unit> WhenChangeHappens => _VisibilityLink_.WhenChangeHappens;
                                public IObservable<IElement.Types.IDataLink.Types.IVisibilityLink> WhenValueChanges => _VisibilityLink_.WhenValueChanges;
                                public IElement.Types.IDataLink.Types.IVisibilityLink Value => _VisibilityLink_.Value;
                                /// <summary>
                                /// Writes go through the inner property, which owns how the value
                                /// reaches the map; this class keeps no copy of it.
                                /// </summary>
                                public void Set(IElement.Types.IDataLink.Types.IVisibilityLink value) => _VisibilityLink_.Set(value);
                            }
                            ///<summary>
                            ///a text element, with only lyric context
                            ///</summary>
                            internal class SlideText : IPropertyType.ISlideText, IObservableProperty<IElement.Types.IDataLink.Types.ISlideText>, IInternalEntity, IReceiveMapUpdates
                            {
                                /// <summary>
                                /// Same map-holding pattern as VisibilityLink; the map returned
                                /// here is the one the inner property was last given.
                                /// </summary>
                                public LoroMap LoroMap => _map;
                                private LoroMap _map;
                                /// <summary>
                                /// _map is set before forwarding so that LoroMap already returns
                                /// the new map while _SlideText_ reacts to the change.
                                /// </summary>
                                public void UpdateMap(LoroMap value) { _map = value; _SlideText_.UpdateMap(_map); }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value; _SlideText_.UpdateMapOnInternalMapUpdate(_map); }
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap loroMap = new();
                                    // The tag "slide_text__10" must equal the key passed to
                                    // ComplexObservableProperty in the map constructor below.
                                    loroMap.Insert("__tag", "slide_text__10".ToLoroValueLike());
                                    
                                    return loroMap;
                                }
                                /// <summary>
                                /// Delegates to the map constructor with a freshly tagged map, so a
                                /// default SlideText begins with only its "__tag" entry.
                                /// </summary>
                                public SlideText() : this(InitializeMap()) { }
                                
                                private ComplexObservableProperty<IElement.Types.IDataLink.Types.ISlideText> _SlideText_;
                                public SlideText(LoroMap values)
                                {
                                    // Assigned before _SlideText_ is built, because the LoroMap
                                    // argument on the next line is read from this field.
                                    _map = values;
                                    _SlideText_ = new ComplexObservableProperty<IElement.Types.IDataLink.Types.ISlideText>("slide_text__10", LoroMap,
                                        new EntityFactory());
                                }
                                
                                /// <summary>
                                /// Releases _SlideText_ and then the current map; calling any
                                /// forwarding member afterwards works on disposed objects.
                                /// </summary>
                                public void Dispose()
                                {
                                    _SlideText_.Dispose();
                                    LoroMap.Dispose();
                                }
                                /// <summary>
                                /// Changes to the underlying document reach the inner property only
                                /// through this call; it adds nothing of its own.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _SlideText_.OnDiff(path, diff);
                                public void RegisterLinkedDisposable(IDisposable disposable) => _SlideText_.Value.RegisterLinkedDisposable(disposable);
                                public IObservable<Unit> WhenChangeHappens => _SlideText_.WhenChangeHappens;
                                public IObservable<IElement.Types.IDataLink.Types.ISlideText> WhenValueChanges => _SlideText_.WhenValueChanges;
                                /// <summary>
                                /// Each read goes to _SlideText_, so it reflects both Set calls and
                                /// updates the inner property has applied from diffs or map swaps.
                                /// </summary>
                                public IElement.Types.IDataLink.Types.ISlideText Value => _SlideText_.Value;
                                public void Set(IElement.Types.IDataLink.Types.ISlideText value) => _SlideText_.Set(value);
                            }
                            ///<summary>
                            ///a link to various messages in the stage message system
                            ///</summary>
                            internal class StageMessage : IPropertyType.IStageMessage, IObservableProperty<IElement.Types.IDataLink.Types.IStageMessage>, IInternalEntity, IReceiveMapUpdates
                            {
                                public LoroMap LoroMap => _map;
                                private LoroMap _map;
                                public void UpdateMap(LoroMap value) { _map = value; _StageMessage_.UpdateMap(_map); }
                                /// <summary>
                                /// Routes to the internal-update path of _StageMessage_ after
                                /// storing the map, so LoroMap and the inner property agree on
                                /// which map is current.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value; _StageMessage_.UpdateMapOnInternalMapUpdate(_map); }
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap loroMap = new();
                                    // A new StageMessage map holds only this "__tag" entry; the
                                    // tag equals the key used for _StageMessage_.
                                    loroMap.Insert("__tag", "stage_message__11".ToLoroValueLike());
                                    
                                    return loroMap;
                                }
                                /// <summary>
                                /// Example: new StageMessage() produces a map containing "__tag" =
                                /// "stage_message__11" and wraps it with a property keyed by that
                                /// same string.
                                /// </summary>
                                public StageMessage() : this(InitializeMap()) { }
                                
                                private ComplexObservableProperty<IElement.Types.IDataLink.Types.IStageMessage> _StageMessage_;
                                public StageMessage(LoroMap values)
                                {
                                    // Stores the caller's map as is; the map is not copied and not
                                    // tagged here.
                                    _map = values;
                                    _StageMessage_ = new ComplexObservableProperty<IElement.Types.IDataLink.Types.IStageMessage>("stage_message__11", LoroMap,
                                        new EntityFactory());
                                }
                                
                                /// <summary>
                                /// Inner property first, then the map, matching the order in the
                                /// other variants of this file.
                                /// </summary>
                                public void Dispose()
                                {
                                    _StageMessage_.Dispose();
                                    LoroMap.Dispose();
                                }
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _StageMessage_.OnDiff(path, diff);
                                /// <summary>
                                /// Relies on _StageMessage_.Value being available, since the
                                /// registration is made on that value object.
                                /// </summary>
                                public void RegisterLinkedDisposable(IDisposable disposable) => _StageMessage_.Value.RegisterLinkedDisposable(disposable);
                                public IObservable<Unit> WhenChangeHappens => _StageMessage_.WhenChangeHappens;
                                public IObservable<IElement.Types.IDataLink.Types.IStageMessage> WhenValueChanges => _StageMessage_.WhenValueChanges;
                                /// <summary>
                                /// Forwarded getter with no caching or conversion in this class.
                                /// </summary>
                                public IElement.Types.IDataLink.Types.IStageMessage Value => _StageMessage_.Value;
                                public void Set(IElement.Types.IDataLink.Types.IStageMessage value) => _StageMessage_.Set(value);
                            }
                            ///<summary>
                            ///This link a countdown text to the movie playback, so the value is dependent on the playback
                            ///</summary>
                            internal class VideoCountdown : IPropertyType.IVideoCountdown, IObservableProperty<IElement.Types.IDataLink.Types.IVideoCountdown>, IInternalEntity, IReceiveMapUpdates
                            {
                                public LoroMap LoroMap => _map;
                                private LoroMap _map;
                                /// <summary>
                                /// Replaces the held map and passes it to _VideoCountdown_, so both
                                /// see the same map after the call.
                                /// </summary>
                                public void UpdateMap(LoroMap value) { _map = value; _VideoCountdown_.UpdateMap(_map); }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value; _VideoCountdown_.UpdateMapOnInternalMapUpdate(_map); }
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap loroMap = new();
                                    // The tag "video_countdown__12" identifies this variant inside
                                    // the map and matches the inner property key.
                                    loroMap.Insert("__tag", "video_countdown__12".ToLoroValueLike());
                                    
                                    return loroMap;
                                }
                                /// <summary>
                                /// Delegates with a new map from InitializeMap; to wrap existing
                                /// data, use the map constructor instead.
                                /// </summary>
                                public VideoCountdown() : this(InitializeMap()) { }
                                
                                private ComplexObservableProperty<IElement.Types.IDataLink.Types.IVideoCountdown> _VideoCountdown_;
                                public VideoCountdown(LoroMap values)
                                {
                                    _map = values;
                                    // The key string here and the tag inserted by InitializeMap
                                    // must stay identical for a default instance to be consistent.
                                    _VideoCountdown_ = new ComplexObservableProperty<IElement.Types.IDataLink.Types.IVideoCountdown>("video_countdown__12", LoroMap,
                                        new EntityFactory());
                                }
                                
                                /// <summary>
                                /// Disposal frees the inner property and then the map currently
                                /// held, including one supplied later through an update method.
                                /// </summary>
                                public void Dispose()
                                {
                                    _VideoCountdown_.Dispose();
                                    LoroMap.Dispose();
                                }
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _VideoCountdown_.OnDiff(path, diff);
                                /// <summary>
                                /// The disposable is attached to the current value object from
                                /// _VideoCountdown_, not to this wrapper.
                                /// </summary>
                                public void RegisterLinkedDisposable(IDisposable disposable) => _VideoCountdown_.Value.RegisterLinkedDisposable(disposable);
                                public IObservable<Unit> WhenChangeHappens => _VideoCountdown_.WhenChangeHappens;
                                public IObservable<IElement.Types.IDataLink.Types.IVideoCountdown> WhenValueChanges => _VideoCountdown_.WhenValueChanges;
                                public IElement.Types.IDataLink.Types.IVideoCountdown Value => _VideoCountdown_.Value;
                                /// <summary>
                                /// Set leaves _map alone; only the update methods change which map
                                /// this class holds.
                                /// </summary>
                                public void Set(IElement.Types.IDataLink.Types.IVideoCountdown value) => _VideoCountdown_.Set(value);
                            }
                            ///<summary>
                            ///an image element, with only lyric context
                            ///</summary>
                            internal class SlideImage : IPropertyType.ISlideImage, IObservableProperty<IElement.Types.IDataLink.Types.ISlideImage>, IInternalEntity, IReceiveMapUpdates
                            {
                                public LoroMap LoroMap => _map;
                                private LoroMap _map;
                                /// <summary>
                                /// Keeps _map and _SlideImage_ in step; skipping the assignment
                                /// would leave LoroMap and Dispose on the old map.
                                /// </summary>
                                public void UpdateMap(LoroMap value) { _map = value; _SlideImage_.UpdateMap(_map); }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value; _SlideImage_.UpdateMapOnInternalMapUpdate(_map); }
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap loroMap = new();
                                    // A fresh SlideImage map holds just this tag, which is the
                                    // same string used as the inner property key.
                                    loroMap.Insert("__tag", "slide_image__13".ToLoroValueLike());
                                    
                                    return loroMap;
                                }
                                /// <summary>
                                /// Same pattern as the other default constructors: build a tagged
                                /// map, then hand it to the map constructor.
                                /// </summary>
                                public SlideImage() : this(InitializeMap()) { }
                                
                                private ComplexObservableProperty<IElement.Types.IDataLink.Types.ISlideImage> _SlideImage_;
                                public SlideImage(LoroMap values)
                                {
                                    _map = values;
                                    // Constructed after _map is set, with the key
                                    // "slide_image__13" and a new EntityFactory for this instance.
                                    _SlideImage_ = new ComplexObservableProperty<IElement.Types.IDataLink.Types.ISlideImage>("slide_image__13", LoroMap,
                                        new EntityFactory());
                                }
                                
                                /// <summary>
                                /// Releasing the property before its map keeps the map alive for as
                                /// long as the property is being torn down.
                                /// </summary>
                                public void Dispose()
                                {
                                    _SlideImage_.Dispose();
                                    LoroMap.Dispose();
                                }
                                /// <summary>
                                /// Pure pass-through of document diffs to _SlideImage_.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _SlideImage_.OnDiff(path, diff);
                                public void RegisterLinkedDisposable(IDisposable disposable) => _SlideImage_.Value.RegisterLinkedDisposable(disposable);
                                public IObservable<Unit> WhenChangeHappens => _SlideImage_.WhenChangeHappens;
                                public IObservable<IElement.Types.IDataLink.Types.ISlideImage> WhenValueChanges => _SlideImage_.WhenValueChanges;
                                /// <summary>
                                /// Returns the inner property's current value at call time.
                                /// </summary>
                                public IElement.Types.IDataLink.Types.ISlideImage Value => _SlideImage_.Value;
                                public void Set(IElement.Types.IDataLink.Types.ISlideImage value) => _SlideImage_.Set(value);
                            }
                            ///<summary>
                            ///a text element, with the ralvavia context
                            ///</summary>
                            internal class RalvaviaText : IPropertyType.IRalvaviaText, IObservableProperty<IElement.Types.IDataLink.Types.IRalvaviaText>, IInternalEntity, IReceiveMapUpdates
                            {
                                public LoroMap LoroMap => _map;
                                private LoroMap _map;
                                /// <summary>
                                /// After this call, LoroMap returns the new map and _RalvaviaText_
                                /// has been given the same map through UpdateMap.
                                /// </summary>
                                public void UpdateMap(LoroMap value) { _map = value; _RalvaviaText_.UpdateMap(_map); }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value; _RalvaviaText_.UpdateMapOnInternalMapUpdate(_map); }
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap loroMap = new();
                                    // The only entry in a newly built RalvaviaText map; the
                                    // constructor relies on the matching key string.
                                    loroMap.Insert("__tag", "ralvavia_text__14".ToLoroValueLike());
                                    
                                    return loroMap;
                                }
                                /// <summary>
                                /// Example: new RalvaviaText() tags a new map with "__tag" =
                                /// "ralvavia_text__14" before wrapping it.
                                /// </summary>
                                public RalvaviaText() : this(InitializeMap()) { }
                                
                                private ComplexObservableProperty<IElement.Types.IDataLink.Types.IRalvaviaText> _RalvaviaText_;
                                public RalvaviaText(LoroMap values)
                                {
                                    _map = values;
                                    // The key "ralvavia_text__14" matches the "__tag" in
                                    // InitializeMap; _map is assigned first because LoroMap is
                                    // read here.
                                    _RalvaviaText_ = new ComplexObservableProperty<IElement.Types.IDataLink.Types.IRalvaviaText>("ralvavia_text__14", LoroMap,
                                        new EntityFactory());
                                }
                                
                                public void Dispose()
                                {
                                    // The inner property goes first so it is released while the
                                    // map it reads from is still undisposed.
                                    _RalvaviaText_.Dispose();
                                    LoroMap.Dispose();
                                }
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _RalvaviaText_.OnDiff(path, diff);
                                /// <summary>
                                /// Forwards registration to the current Value object of
                                /// _RalvaviaText_.
                                /// </summary>
                                public void RegisterLinkedDisposable(IDisposable disposable) => _RalvaviaText_.Value.RegisterLinkedDisposable(disposable);
                                public IObservable<Unit> WhenChangeHappens => _RalvaviaText_.WhenChangeHappens;
                                public IObservable<IElement.Types.IDataLink.Types.IRalvaviaText> WhenValueChanges => _RalvaviaText_.WhenValueChanges;
                                public IElement.Types.IDataLink.Types.IRalvaviaText Value => _RalvaviaText_.Value;
                                /// <summary>
                                /// Writes are owned by _RalvaviaText_; this class only holds the
                                /// map reference.
                                /// </summary>
                                public void Set(IElement.Types.IDataLink.Types.IRalvaviaText value) => _RalvaviaText_.Set(value);
                            }
                            ///<summary>
                            ///the song group (often the book)
                            ///</summary>
                            internal class GroupName : IPropertyType.IGroupName, IObservableProperty<IElement.Types.IDataLink.Types.IGroupName>, IInternalEntity, IReceiveMapUpdates
                            {
                                public LoroMap LoroMap => _map;
                                private LoroMap _map;
                                /// <summary>
                                /// Stores the map and then forwards it, the same order used by the
                                /// other variants so LoroMap is current during the forward.
                                /// </summary>
                                public void UpdateMap(LoroMap value) { _map = value; _GroupName_.UpdateMap(_map); }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value; _GroupName_.UpdateMapOnInternalMapUpdate(_map); }
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap loroMap = new();
                                    // The tag "group_name__15" matches the key given to
                                    // _GroupName_ in the map constructor.
                                    loroMap.Insert("__tag", "group_name__15".ToLoroValueLike());
                                    
                                    return loroMap;
                                }
                                /// <summary>
                                /// A default GroupName starts from a map carrying only its tag.
                                /// </summary>
                                public GroupName() : this(InitializeMap()) { }
                                
                                private ComplexObservableProperty<IElement.Types.IDataLink.Types.IGroupName> _GroupName_;
                                public GroupName(LoroMap values)
                                {
                                    _map = values;
                                    // Built over the map just stored in _map, read back through
                                    // LoroMap, with its own EntityFactory.
                                    _GroupName_ = new ComplexObservableProperty<IElement.Types.IDataLink.Types.IGroupName>("group_name__15", LoroMap,
                                        new EntityFactory());
                                }
                                
                                /// <summary>
                                /// Frees _GroupName_ and then whichever map _map holds now.
                                /// </summary>
                                public void Dispose()
                                {
                                    _GroupName_.Dispose();
                                    LoroMap.Dispose();
                                }
                                /// <summary>
                                /// Diffs go to _GroupName_ unchanged.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _GroupName_.OnDiff(path, diff);
                                public void RegisterLinkedDisposable(IDisposable disposable) => _GroupName_.Value.RegisterLinkedDisposable(disposable);
                                public IObservable<Unit> WhenChangeHappens => _GroupName_.WhenChangeHappens;
                                public IObservable<IElement.Types.IDataLink.Types.IGroupName> WhenValueChanges => _GroupName_.WhenValueChanges;
                                /// <summary>
                                /// Live read from _GroupName_ with no local copy.
                                /// </summary>
                                public IElement.Types.IDataLink.Types.IGroupName Value => _GroupName_.Value;
                                public void Set(IElement.Types.IDataLink.Types.IGroupName value) => _GroupName_.Set(value);
                            }
                            /// <summary>
                            /// Observable wrapper for the group color link variant, backed by a
                            /// LoroMap tagged "group_color__16"; it follows the same construction,
                            /// forwarding and disposal pattern as its sibling classes.
                            /// </summary>
                            internal class GroupColor : IPropertyType.IGroupColor, IObservableProperty<IElement.Types.IDataLink.Types.IGroupColor>, IInternalEntity, IReceiveMapUpdates
                            {
                                public LoroMap LoroMap => _map;
                                private LoroMap _map;
                                public void UpdateMap(LoroMap value) { _map = value; _GroupColor_.UpdateMap(_map); }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value; _GroupColor_.UpdateMapOnInternalMapUpdate(_map); }
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap loroMap = new();
                                    // The tag inserted here must equal the key passed to
                                    // _GroupColor_ below.
                                    loroMap.Insert("__tag", "group_color__16".ToLoroValueLike());
                                    
                                    return loroMap;
                                }
                                /// <summary>
                                /// Delegates to the map constructor with a freshly tagged map.
                                /// </summary>
                                public GroupColor() : this(InitializeMap()) { }
                                
                                private ComplexObservableProperty<IElement.Types.IDataLink.Types.IGroupColor> _GroupColor_;
                                public GroupColor(LoroMap values)
                                {
                                    _map = values;
                                    // _map is already set at this point, so LoroMap passes the
                                    // constructor's map to the inner property.
                                    _GroupColor_ = new ComplexObservableProperty<IElement.Types.IDataLink.Types.IGroupColor>("group_color__16", LoroMap,
                                        new EntityFactory());
                                }
                                
                                /// <summary>
                                /// Inner property first, then the current map.
                                /// </summary>
                                public void Dispose()
                                {
                                    _GroupColor_.Dispose();
                                    LoroMap.Dispose();
                                }
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _GroupColor_.OnDiff(path, diff);
                                /// <summary>
                                /// The disposable is registered on the current value object of
                                /// _GroupColor_.
                                /// </summary>
                                public void RegisterLinkedDisposable(IDisposable disposable) => _GroupColor_.Value.RegisterLinkedDisposable(disposable);
                                public IObservable<Unit> WhenChangeHappens => _GroupColor_.WhenChangeHappens;
                                public IObservable<IElement.Types.IDataLink.Types.IGroupColor> WhenValueChanges => _GroupColor_.WhenValueChanges;
                                public IElement.Types.IDataLink.Types.IGroupColor Value => _GroupColor_.Value;
                                /// <summary>
                                /// Set goes to _GroupColor_ and does not touch _map.
                                /// </summary>
                                public void Set(IElement.Types.IDataLink.Types.IGroupColor value) => _GroupColor_.Set(value);
                            }
                            ///<summary>
                            ///a link to the current slide notes
                            ///</summary>
                            internal class PresentationNotes : IPropertyType.IPresentationNotes, IObservableProperty<IElement.Types.IDataLink.Types.IPresentationNotes>, IInternalEntity, IReceiveMapUpdates
                            {
                                public LoroMap LoroMap => _map;
                                private LoroMap _map;
                                /// <summary>
                                /// Keeps the held map and _PresentationNotes_ in step through the
                                /// internal-update path.
                                /// </summary>
                                public void UpdateMap(LoroMap value) { _map = value; _PresentationNotes_.UpdateMap(_map); }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value; _PresentationNotes_.UpdateMapOnInternalMapUpdate(_map); }
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap loroMap = new();
                                    // A fresh PresentationNotes map holds only this tag, matching
                                    // the inner property key.
                                    loroMap.Insert("__tag", "presentation_notes__17".ToLoroValueLike());
                                    
                                    return loroMap;
                                }
                                /// <summary>
                                /// Example: new PresentationNotes() builds a map with "__tag" =
                                /// "presentation_notes__17" and wraps it with a property keyed the
                                /// same way.
                                /// </summary>
                                public PresentationNotes() : this(InitializeMap()) { }
                                
                                private ComplexObservableProperty<IElement.Types.IDataLink.Types.IPresentationNotes> _PresentationNotes_;
                                public PresentationNotes(LoroMap values)
                                {
                                    // Assigned first, because the inner property built next reads
                                    // the map back through LoroMap.
                                    _map = values;
                                    _PresentationNotes_ = new ComplexObservableProperty<IElement.Types.IDataLink.Types.IPresentationNotes>("presentation_notes__17", LoroMap,
                                        new EntityFactory());
                                }
                                
                                /// <summary>
                                /// Teardown releases the inner property and then the map currently
                                /// held.
                                /// </summary>
                                public void Dispose()
                                {
                                    _PresentationNotes_.Dispose();
                                    LoroMap.Dispose();
                                }
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _PresentationNotes_.OnDiff(path, diff);
                                /// <summary>
                                /// Registration targets the current value object, not the wrapper
                                /// or the map.
                                /// </summary>
                                public void RegisterLinkedDisposable(IDisposable disposable) => _PresentationNotes_.Value.RegisterLinkedDisposable(disposable);
                                public IObservable<Unit> WhenChangeHappens => _PresentationNotes_.WhenChangeHappens;
                                public IObservable<IElement.Types.IDataLink.Types.IPresentationNotes> WhenValueChanges => _PresentationNotes_.WhenValueChanges;
                                /// <summary>
                                /// Returns what _PresentationNotes_ holds at the moment of the
                                /// read.
                                /// </summary>
                                public IElement.Types.IDataLink.Types.IPresentationNotes Value => _PresentationNotes_.Value;
                                public void Set(IElement.Types.IDataLink.Types.IPresentationNotes value) => _PresentationNotes_.Set(value);
                            }
                            ///<summary>
                            ///the row in playlist presentation
                            ///</summary>
                            internal partial class PlaylistItem : IPropertyType.IPlaylistItem, IObservableProperty<IElement.Types.IDataLink.Types.IPlaylistItem>, IInternalEntity, IReceiveMapUpdates
                            {
                                /// <summary>
                                /// Exposes the held map in the same way as the sibling classes.
                                /// </summary>
                                public LoroMap LoroMap => _map;
                                private LoroMap _map;
                                /// <summary>
                                /// Both update methods forward to _PlaylistItem_, so that field has
                                /// to be assigned before either one is called.
                                /// </summary>
                                public void UpdateMap(LoroMap value) { _map = value; _PlaylistItem_.UpdateMap(_map); }
                                public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value; _PlaylistItem_.UpdateMapOnInternalMapUpdate(_map); }
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap loroMap = new();
                                    // The tag "playlist_item__18" names this variant in a newly
                                    // built map.
                                    loroMap.Insert("__tag", "playlist_item__18".ToLoroValueLike());
                                    
                                    return loroMap;
                                }
                                /// <summary>
                                /// Delegates to the constructor that takes a LoroMap, passing a map
                                /// whose only entry is the "playlist_item__18" tag.
                                /// </summary>
                                public PlaylistItem() : this(InitializeMap()) { }
                                
                                /// <summary>
                                /// The update methods above forward to this inner property; this
                                /// part of the class declares it but does not assign it.
                                /// </summary>
                                private ComplexObservableProperty<IElement.Types.IDataLink.Types.IPlaylistItem> _PlaylistItem_;
                            }
                        }
                    }
                }
            }
        }
    }
}
