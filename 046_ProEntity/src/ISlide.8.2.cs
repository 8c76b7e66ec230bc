/*
 * Defines data-link property wrappers, each backing one variant with a LoroMap and a
 * ComplexObservableProperty built over that same map with a fixed tag literal and a fresh
 * EntityFactory. The parameterless constructors build a new map stamped with that tag under
 * "__tag" and chain into the map-taking constructor, which stores the map before creating the
 * property. Incoming diffs, map replacements, reads of Value and writes through Set are passed
 * straight to the property, and its change streams are exposed unchanged, so the wrapper holds no
 * value state of its own beyond the current map. Dispose releases the property first and then the
 * map the wrapper currently holds.
 */
#nullable enable
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Entity.Extensions;
using Pro.Loro;
using DataLinkTypes = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;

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
                            public partial interface IPropertyType
                            {
                                internal partial class PlaylistItem : IPlaylistItem, IPropertyType,
                                IObservableProperty<DataLinkTypes.IPlaylistItem>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates,
                                IWhenChangeHappensSource
                                {
                                    /// <summary>
                                    /// Wraps a map that already exists. The tag literal
                                    /// playlist_item__18 is hard-coded here rather than read from
                                    /// the map, so whatever map is passed in is treated as this
                                    /// variant.
                                    /// </summary>
                                    public PlaylistItem(LoroMap values)
                                    {
                                        // Stored before the property is built, because the next
                                        // line passes the LoroMap property rather than the values
                                        // argument.
                                        _map = values;
                                        // Each wrapper gets its own new EntityFactory, so no
                                        // factory instance is shared between the properties in
                                        // this file.
                                        _PlaylistItem_ = new("playlist_item__18", LoroMap, new EntityFactory());

                                    }

                                    /// <summary>
                                    /// The property is disposed before the map it was built over,
                                    /// so the map is still live while the property tears down.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        // Releases the property's own resources and subscriptions;
                                        // it must run before the map below is disposed.
                                        _PlaylistItem_.Dispose();
                                        // Disposes whichever map LoroMap returns at this moment,
                                        // which is the map most recently stored rather than
                                        // necessarily the one passed to the constructor.
                                        LoroMap.Dispose();
                                    }

                                    /// <summary>
                                    /// The path span is only valid for the length of this call,
                                    /// since a ReadOnlySpan cannot be kept in a field; it is handed
                                    /// on as is, with no filtering by this wrapper.
                                    /// </summary>
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        _PlaylistItem_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // The disposable is attached to the object Value returns
                                        // at the moment of the call, not to this wrapper, so a
                                        // later Set does not move the registration onto the new
                                        // value.
                                        _PlaylistItem_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    /// <summary>
                                    /// Emits Unit, which carries no payload; a subscriber that
                                    /// needs the new value has to read Value or subscribe to
                                    /// WhenValueChanges instead.
                                    /// </summary>
                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _PlaylistItem_.WhenChangeHappens;

                                    /// <summary>
                                    /// Typed counterpart of WhenChangeHappens, taken straight from
                                    /// the property, so the timing and replay of emissions are the
                                    /// property's, not this wrapper's.
                                    /// </summary>
                                    public System.IObservable<DataLinkTypes.IPlaylistItem> WhenValueChanges => _PlaylistItem_.WhenValueChanges;

                                    /// <summary>
                                    /// Read through on every access; nothing is cached here, so two
                                    /// reads can return different objects if a diff or Set arrives
                                    /// in between.
                                    /// </summary>
                                    public DataLinkTypes.IPlaylistItem Value => _PlaylistItem_.Value;

                                    /// <summary>
                                    /// Writes go only through the property; the wrapper does not
                                    /// touch its map field, so LoroMap keeps returning the same map
                                    /// after a Set.
                                    /// </summary>
                                    public void Set(DataLinkTypes.IPlaylistItem value)
                                    {
                                        _PlaylistItem_.Set(value);
                                    }
                                }
                            }
                            public partial interface IPropertyType
                            {
                                /// <summary>
                                /// A self-contained version of the same wrapper: it declares its
                                /// own map field and LoroMap getter, and it can create a freshly
                                /// tagged map for itself.
                                /// </summary>
                                internal class AutoAdvanceTimeRemaining : IAutoAdvanceTimeRemaining, IPropertyType,
                                IObservableProperty<DataLinkTypes.IAutoAdvanceTimeRemaining>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates,
                                IWhenChangeHappensSource
                                {
                                    /// <summary>
                                    /// The map this wrapper currently fronts; both update methods
                                    /// overwrite it, and Dispose disposes whichever map it holds at
                                    /// that time.
                                    /// </summary>
                                    private LoroMap _map;
                                    /// <summary>
                                    /// Carries all value and change logic for this variant; every
                                    /// public member below except LoroMap reaches it.
                                    /// </summary>
                                    private ComplexObservableProperty<DataLinkTypes.IAutoAdvanceTimeRemaining> _AutoAdvanceTimeRemaining_;

                                    /// <summary>
                                    /// Returns the field unchanged. The constructor reads this
                                    /// getter rather than its argument, which is why the field has
                                    /// to be assigned first.
                                    /// </summary>
                                    public LoroMap LoroMap
                                    {
                                        get
                                        {
                                            return _map;
                                        }
                                    }

                                    /// <summary>
                                    /// The field is assigned before forwarding, so anything that
                                    /// reads LoroMap while the property handles the new map already
                                    /// sees the replacement.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        _AutoAdvanceTimeRemaining_.UpdateMap(_map);
                                    }

                                    /// <summary>
                                    /// Same two steps as UpdateMap; the two entry points differ
                                    /// only in which method of the property they reach, and both
                                    /// keep the field and the property on the same map.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        _AutoAdvanceTimeRemaining_.UpdateMapOnInternalMapUpdate(_map);
                                    }


                                    /// <summary>
                                    /// Produces a fresh map whose only entry is the tag. For
                                    /// example, new AutoAdvanceTimeRemaining() yields a map with
                                    /// __tag = auto_advance_time_remaining__19, and that map is
                                    /// then handed to the other constructor.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var ret = new LoroMap();
                                        // The tag value is the same literal the constructor below
                                        // passes to the property, so a map created here carries
                                        // the identifier the property is built with.
                                        ret.Insert("__tag", "auto_advance_time_remaining__19".ToLoroValueLike());
                                        return ret;
                                    }

                                    /// <summary>
                                    /// Chains into the map-taking constructor, so both construction
                                    /// paths share one place where the field and the property are
                                    /// set up.
                                    /// </summary>
                                    public AutoAdvanceTimeRemaining() : this(InitializeMap()) { }
                                    public AutoAdvanceTimeRemaining(LoroMap values)
                                    {
                                        // Must precede the next line: the LoroMap getter returns
                                        // this field, so swapping the two lines would build the
                                        // property over an unassigned map.
                                        _map = values;
                                        // The tag is fixed in code, not read from values, so a map
                                        // passed in from outside is wrapped as this variant
                                        // whatever it holds under __tag.
                                        _AutoAdvanceTimeRemaining_ = new("auto_advance_time_remaining__19", LoroMap, new EntityFactory());

                                    }

                                    /// <summary>
                                    /// Property first, then map: the property was built over this
                                    /// map, so the map stays alive until the property has been
                                    /// released.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _AutoAdvanceTimeRemaining_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Diffs are not inspected here; routing them by path is left
                                    /// entirely to the property.
                                    /// </summary>
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        _AutoAdvanceTimeRemaining_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Attaches the disposable to the current value object, so
                                        // its lifetime follows that object rather than this
                                        // wrapper or its map.
                                        _AutoAdvanceTimeRemaining_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    /// <summary>
                                    /// Unit notifications only; use WhenValueChanges when the new
                                    /// value itself is needed.
                                    /// </summary>
                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _AutoAdvanceTimeRemaining_.WhenChangeHappens;

                                    public System.IObservable<DataLinkTypes.IAutoAdvanceTimeRemaining> WhenValueChanges => _AutoAdvanceTimeRemaining_.WhenValueChanges;

                                    /// <summary>
                                    /// No local copy is kept, so every read reflects the property's
                                    /// latest state, including changes that arrived through OnDiff.
                                    /// </summary>
                                    public DataLinkTypes.IAutoAdvanceTimeRemaining Value => _AutoAdvanceTimeRemaining_.Value;

                                    /// <summary>
                                    /// Does not replace the map field; LoroMap keeps returning the
                                    /// same map after a Set.
                                    /// </summary>
                                    public void Set(DataLinkTypes.IAutoAdvanceTimeRemaining value)
                                    {
                                        _AutoAdvanceTimeRemaining_.Set(value);
                                    }
                                }
                            }
                            public partial interface IPropertyType
                            {
                                /// <summary>
                                /// Wrapper for the capture status text variant; same construction,
                                /// update and disposal order as its siblings, under its own tag.
                                /// </summary>
                                internal class CaptureStatusText : ICaptureStatusText, IPropertyType,
                                IObservableProperty<DataLinkTypes.ICaptureStatusText>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates,
                                IWhenChangeHappensSource
                                {
                                    /// <summary>
                                    /// Holds the map last given by a constructor or by either
                                    /// update method; Dispose disposes this map and no other.
                                    /// </summary>
                                    private LoroMap _map;
                                    /// <summary>
                                    /// Built once in the constructor and never reassigned; later
                                    /// map changes reach it through the two update methods instead.
                                    /// </summary>
                                    private ComplexObservableProperty<DataLinkTypes.ICaptureStatusText> _CaptureStatusText_;

                                    public LoroMap LoroMap
                                    {
                                        get
                                        {
                                            return _map;
                                        }
                                    }

                                    /// <summary>
                                    /// Keeps the field and the property aligned: after this call,
                                    /// LoroMap and the map the property works on are the same map.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        _CaptureStatusText_.UpdateMap(_map);
                                    }

                                    /// <summary>
                                    /// Mirrors UpdateMap but calls the property's internal-update
                                    /// method, so callers choose the path by which method they
                                    /// invoke.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        _CaptureStatusText_.UpdateMapOnInternalMapUpdate(_map);
                                    }


                                    /// <summary>
                                    /// For example, new CaptureStatusText() passes a map holding
                                    /// only __tag = capture_status_text__20 into the second
                                    /// constructor.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var ret = new LoroMap();
                                        ret.Insert("__tag", "capture_status_text__20".ToLoroValueLike());
                                        return ret;
                                    }

                                    /// <summary>
                                    /// The parameterless path always creates a new map, so two
                                    /// wrappers built this way never share a map.
                                    /// </summary>
                                    public CaptureStatusText() : this(InitializeMap()) { }
                                    public CaptureStatusText(LoroMap values)
                                    {
                                        // Assigned before the property is created, because the
                                        // next line reads it back through the LoroMap getter.
                                        _map = values;
                                        // Uses the same literal as InitializeMap writes under
                                        // __tag, so a default-built wrapper's map and property
                                        // agree on the tag.
                                        _CaptureStatusText_ = new("capture_status_text__20", LoroMap, new EntityFactory());

                                    }

                                    /// <summary>
                                    /// After this call both the property and the current map are
                                    /// disposed; the wrapper keeps its references but should not be
                                    /// used again.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _CaptureStatusText_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        // The path span cannot outlive this call, so it is handed
                                        // on immediately and never kept.
                                        _CaptureStatusText_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Reads Value at call time and registers on that object,
                                        // not on this wrapper.
                                        _CaptureStatusText_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _CaptureStatusText_.WhenChangeHappens;

                                    public System.IObservable<DataLinkTypes.ICaptureStatusText> WhenValueChanges => _CaptureStatusText_.WhenValueChanges;

                                    /// <summary>
                                    /// Read straight through from the property with no caching, so
                                    /// the result is always the property's current value.
                                    /// </summary>
                                    public DataLinkTypes.ICaptureStatusText Value => _CaptureStatusText_.Value;

                                    public void Set(DataLinkTypes.ICaptureStatusText value)
                                    {
                                        _CaptureStatusText_.Set(value);
                                    }
                                }
                            }
                            public partial interface IPropertyType
                            {
                                /// <summary>
                                /// Wrapper for the capture status colour variant, structured
                                /// exactly like the other self-contained wrappers here.
                                /// </summary>
                                internal class CaptureStatusColor : ICaptureStatusColor, IPropertyType,
                                IObservableProperty<DataLinkTypes.ICaptureStatusColor>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates,
                                IWhenChangeHappensSource
                                {
                                    /// <summary>
                                    /// The current backing map; the constructor sets it first and
                                    /// each update method replaces it before the property hears of
                                    /// the change.
                                    /// </summary>
                                    private LoroMap _map;
                                    private ComplexObservableProperty<DataLinkTypes.ICaptureStatusColor> _CaptureStatusColor_;

                                    /// <summary>
                                    /// A bare accessor with no side effects; the constructor relies
                                    /// on it returning the field it just assigned.
                                    /// </summary>
                                    public LoroMap LoroMap
                                    {
                                        get
                                        {
                                            return _map;
                                        }
                                    }

                                    /// <summary>
                                    /// Order matters: the field changes first, so the getter never
                                    /// lags behind the map the property is working on.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        _CaptureStatusColor_.UpdateMap(_map);
                                    }

                                    /// <summary>
                                    /// Takes the same map as UpdateMap but forwards it to the
                                    /// property's internal-update method; the field update is
                                    /// identical in both.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        _CaptureStatusColor_.UpdateMapOnInternalMapUpdate(_map);
                                    }


                                    /// <summary>
                                    /// Builds a one-entry map. For example, new
                                    /// CaptureStatusColor() passes a map holding only __tag =
                                    /// capture_status_color__21 into the second constructor.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var ret = new LoroMap();
                                        ret.Insert("__tag", "capture_status_color__21".ToLoroValueLike());
                                        return ret;
                                    }

                                    public CaptureStatusColor() : this(InitializeMap()) { }
                                    /// <summary>
                                    /// Any map given here becomes owned for disposal: Dispose later
                                    /// disposes the map held in the field.
                                    /// </summary>
                                    public CaptureStatusColor(LoroMap values)
                                    {
                                        _map = values;
                                        // Gets a new EntityFactory of its own, so no factory
                                        // instance is shared with the other wrappers.
                                        _CaptureStatusColor_ = new("capture_status_color__21", LoroMap, new EntityFactory());

                                    }

                                    /// <summary>
                                    /// Releases the property before its underlying map, matching
                                    /// the order used throughout this file.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _CaptureStatusColor_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        // All diff handling lives in the property; this method
                                        // only passes the path and diff along.
                                        _CaptureStatusColor_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // The registration lives on the object Value returns now,
                                        // so it is not moved when a later Set supplies a new
                                        // value.
                                        _CaptureStatusColor_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _CaptureStatusColor_.WhenChangeHappens;

                                    public System.IObservable<DataLinkTypes.ICaptureStatusColor> WhenValueChanges => _CaptureStatusColor_.WhenValueChanges;

                                    /// <summary>
                                    /// Each access asks the property, so results follow diffs and
                                    /// Set calls without any refresh step here.
                                    /// </summary>
                                    public DataLinkTypes.ICaptureStatusColor Value => _CaptureStatusColor_.Value;

                                    public void Set(DataLinkTypes.ICaptureStatusColor value)
                                    {
                                        _CaptureStatusColor_.Set(value);
                                    }
                                }
                            }
                            public partial interface IPropertyType
                            {
                                /// <summary>
                                /// Wrapper for the slide count variant; it carries no count logic
                                /// itself, only the map and the property that holds the value.
                                /// </summary>
                                internal class SlideCount : ISlideCount, IPropertyType,
                                IObservableProperty<DataLinkTypes.ISlideCount>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates,
                                IWhenChangeHappensSource
                                {
                                    /// <summary>
                                    /// Starts as the constructor's map; UpdateMap and
                                    /// UpdateMapOnInternalMapUpdate swap it, and Dispose disposes
                                    /// whichever map it holds.
                                    /// </summary>
                                    private LoroMap _map;
                                    /// <summary>
                                    /// The only holder of value state for this variant; every
                                    /// member except LoroMap reaches it.
                                    /// </summary>
                                    private ComplexObservableProperty<DataLinkTypes.ISlideCount> _SlideCount_;

                                    public LoroMap LoroMap
                                    {
                                        get
                                        {
                                            return _map;
                                        }
                                    }

                                    /// <summary>
                                    /// The field is updated before the call, so the getter already
                                    /// returns the new map while the property processes it.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        _SlideCount_.UpdateMap(_map);
                                    }

                                    /// <summary>
                                    /// Parallel to UpdateMap and differing only in the property
                                    /// method it reaches; the field update is the same in both.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        _SlideCount_.UpdateMapOnInternalMapUpdate(_map);
                                    }


                                    /// <summary>
                                    /// For example, new SlideCount() yields a map with the single
                                    /// entry __tag = slide_count__22.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var ret = new LoroMap();
                                        ret.Insert("__tag", "slide_count__22".ToLoroValueLike());
                                        return ret;
                                    }

                                    /// <summary>
                                    /// Every wrapper built this way gets a new, unshared map.
                                    /// </summary>
                                    public SlideCount() : this(InitializeMap()) { }
                                    public SlideCount(LoroMap values)
                                    {
                                        // Precedes the property's creation because the next line
                                        // reads the map back through LoroMap.
                                        _map = values;
                                        // The tag literal matches the one InitializeMap writes,
                                        // and it is used even when the caller's map carries a
                                        // different tag.
                                        _SlideCount_ = new("slide_count__22", LoroMap, new EntityFactory());

                                    }

                                    /// <summary>
                                    /// Disposes the property, then the map it was built over.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _SlideCount_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        // Diff routing by path is left to the property.
                                        _SlideCount_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Ties the disposable to the current value object rather
                                        // than to this wrapper.
                                        _SlideCount_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _SlideCount_.WhenChangeHappens;

                                    public System.IObservable<DataLinkTypes.ISlideCount> WhenValueChanges => _SlideCount_.WhenValueChanges;

                                    /// <summary>
                                    /// A fresh read from the property on every access.
                                    /// </summary>
                                    public DataLinkTypes.ISlideCount Value => _SlideCount_.Value;

                                    public void Set(DataLinkTypes.ISlideCount value)
                                    {
                                        _SlideCount_.Set(value);
                                    }
                                }
                            }
                            public partial interface IPropertyType
                            {
                                /// <summary>
                                /// Wrapper for the audio countdown variant; it holds no timing
                                /// logic of its own, only the map and the property that owns the
                                /// value.
                                /// </summary>
                                internal class AudioCountdown : IAudioCountdown, IPropertyType,
                                IObservableProperty<DataLinkTypes.IAudioCountdown>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates,
                                IWhenChangeHappensSource
                                {
                                    /// <summary>
                                    /// Replaced by either update method and disposed by Dispose;
                                    /// the constructor assigns it before anything reads it.
                                    /// </summary>
                                    private LoroMap _map;
                                    /// <summary>
                                    /// Created once per wrapper and kept for its whole life; new
                                    /// maps are pushed into it rather than replacing it.
                                    /// </summary>
                                    private ComplexObservableProperty<DataLinkTypes.IAudioCountdown> _AudioCountdown_;

                                    public LoroMap LoroMap
                                    {
                                        get
                                        {
                                            return _map;
                                        }
                                    }

                                    /// <summary>
                                    /// The field is updated first, then the same map is handed to
                                    /// the property, keeping both on a single map.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        _AudioCountdown_.UpdateMap(_map);
                                    }

                                    /// <summary>
                                    /// The internal-update counterpart of UpdateMap; only the
                                    /// property method it calls differs.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        _AudioCountdown_.UpdateMapOnInternalMapUpdate(_map);
                                    }


                                    /// <summary>
                                    /// For example, new AudioCountdown() yields a map whose only
                                    /// entry is __tag = audio_countdown__23.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var ret = new LoroMap();
                                        ret.Insert("__tag", "audio_countdown__23".ToLoroValueLike());
                                        return ret;
                                    }

                                    public AudioCountdown() : this(InitializeMap()) { }
                                    public AudioCountdown(LoroMap values)
                                    {
                                        // Assigned before the next line, which reads the map back
                                        // through the LoroMap getter.
                                        _map = values;
                                        // Each wrapper gets its own EntityFactory; the tag here is
                                        // the same literal written by InitializeMap.
                                        _AudioCountdown_ = new("audio_countdown__23", LoroMap, new EntityFactory());

                                    }

                                    /// <summary>
                                    /// Property first, map second, so the map outlives the
                                    /// property's teardown.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _AudioCountdown_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        _AudioCountdown_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Registers on whatever object Value returns at this
                                        // moment.
                                        _AudioCountdown_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _AudioCountdown_.WhenChangeHappens;

                                    public System.IObservable<DataLinkTypes.IAudioCountdown> WhenValueChanges => _AudioCountdown_.WhenValueChanges;

                                    /// <summary>
                                    /// Not cached; each read reflects the property's current value.
                                    /// </summary>
                                    public DataLinkTypes.IAudioCountdown Value => _AudioCountdown_.Value;

                                    public void Set(DataLinkTypes.IAudioCountdown value)
                                    {
                                        _AudioCountdown_.Set(value);
                                    }
                                }
                            }
                            public partial interface IPropertyType
                            {
                                /// <summary>
                                /// Wrapper for the presentation variant, with the same shape as its
                                /// siblings under its own tag literal.
                                /// </summary>
                                internal class Presentation : IPresentation, IPropertyType,
                                IObservableProperty<DataLinkTypes.IPresentation>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates,
                                IWhenChangeHappensSource
                                {
                                    /// <summary>
                                    /// The map this wrapper fronts; it is set in the constructor
                                    /// and replaced only through the two update methods.
                                    /// </summary>
                                    private LoroMap _map;
                                    private ComplexObservableProperty<DataLinkTypes.IPresentation> _Presentation_;

                                    public LoroMap LoroMap
                                    {
                                        get
                                        {
                                            return _map;
                                        }
                                    }

                                    /// <summary>
                                    /// The field is changed first so that LoroMap already returns
                                    /// the new map when the property receives it.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        _Presentation_.UpdateMap(_map);
                                    }

                                    /// <summary>
                                    /// Same effect on the field as UpdateMap, but it reaches the
                                    /// property's internal-update method instead.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        _Presentation_.UpdateMapOnInternalMapUpdate(_map);
                                    }


                                    /// <summary>
                                    /// For example, new Presentation() creates a map holding only
                                    /// __tag = presentation__24.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var ret = new LoroMap();
                                        ret.Insert("__tag", "presentation__24".ToLoroValueLike());
                                        return ret;
                                    }

                                    public Presentation() : this(InitializeMap()) { }
                                    public Presentation(LoroMap values)
                                    {
                                        // Stored before the property is built, since the next line
                                        // reads it back through LoroMap.
                                        _map = values;
                                        // The tag is hard-coded, so the caller's map is wrapped as
                                        // this variant regardless of what it holds under __tag.
                                        _Presentation_ = new("presentation__24", LoroMap, new EntityFactory());

                                    }

                                    /// <summary>
                                    /// Disposes the property before the map it depends on.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _Presentation_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        _Presentation_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Attaches the disposable to the current value object, not
                                        // to this wrapper.
                                        _Presentation_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _Presentation_.WhenChangeHappens;

                                    public System.IObservable<DataLinkTypes.IPresentation> WhenValueChanges => _Presentation_.WhenValueChanges;

                                    public DataLinkTypes.IPresentation Value => _Presentation_.Value;

                                    public void Set(DataLinkTypes.IPresentation value)
                                    {
                                        _Presentation_.Set(value);
                                    }
                                }
                            }
                            public partial interface IPropertyType
                            {
                                /// <summary>
                                /// Wrapper for the slide label text variant; its tag literal
                                /// contains capital letters and is used exactly as written in both
                                /// places below.
                                /// </summary>
                                internal class SlideLabelText : ISlideLabelText, IPropertyType,
                                IObservableProperty<DataLinkTypes.ISlideLabelText>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates,
                                IWhenChangeHappensSource
                                {
                                    /// <summary>
                                    /// The current backing map, read by the constructor through
                                    /// LoroMap and disposed by Dispose.
                                    /// </summary>
                                    private LoroMap _map;
                                    private ComplexObservableProperty<DataLinkTypes.ISlideLabelText> _SlideLabelText_;

                                    public LoroMap LoroMap
                                    {
                                        get
                                        {
                                            return _map;
                                        }
                                    }

                                    /// <summary>
                                    /// The field is updated before forwarding, so the getter and
                                    /// the property agree during the call.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        _SlideLabelText_.UpdateMap(_map);
                                    }

                                    /// <summary>
                                    /// Differs from UpdateMap only in which property method
                                    /// receives the map.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        _SlideLabelText_.UpdateMapOnInternalMapUpdate(_map);
                                    }


                                    /// <summary>
                                    /// For example, new SlideLabelText() yields a map with the
                                    /// single entry __tag = slide_Label_Text__25, letter case
                                    /// included.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var ret = new LoroMap();
                                        // Must be the same literal, with the same case, as the one
                                        // passed to the property in the constructor.
                                        ret.Insert("__tag", "slide_Label_Text__25".ToLoroValueLike());
                                        return ret;
                                    }

                                    public SlideLabelText() : this(InitializeMap()) { }
                                    public SlideLabelText(LoroMap values)
                                    {
                                        // Assigned before the next line, which reads it back
                                        // through the LoroMap getter.
                                        _map = values;
                                        _SlideLabelText_ = new("slide_Label_Text__25", LoroMap, new EntityFactory());

                                    }

                                    /// <summary>
                                    /// The property is disposed before the map it was built over.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _SlideLabelText_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        _SlideLabelText_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Registration follows the object Value returns at call
                                        // time.
                                        _SlideLabelText_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _SlideLabelText_.WhenChangeHappens;

                                    public System.IObservable<DataLinkTypes.ISlideLabelText> WhenValueChanges => _SlideLabelText_.WhenValueChanges;

                                    public DataLinkTypes.ISlideLabelText Value => _SlideLabelText_.Value;

                                    public void Set(DataLinkTypes.ISlideLabelText value)
                                    {
                                        _SlideLabelText_.Set(value);
                                    }
                                }
                            }
                            public partial interface IPropertyType
                            {
                                /// <summary>
                                /// Wrapper for the slide label colour variant, built the same way
                                /// as the text variant, with its own tag.
                                /// </summary>
                                internal class SlideLabelColor : ISlideLabelColor, IPropertyType,
                                IObservableProperty<DataLinkTypes.ISlideLabelColor>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates,
                                IWhenChangeHappensSource
                                {
                                    /// <summary>
                                    /// Holds the latest map from the constructor or an update
                                    /// method; it is disposed together with the property.
                                    /// </summary>
                                    private LoroMap _map;
                                    private ComplexObservableProperty<DataLinkTypes.ISlideLabelColor> _SlideLabelColor_;

                                    public LoroMap LoroMap
                                    {
                                        get
                                        {
                                            return _map;
                                        }
                                    }

                                    /// <summary>
                                    /// Sets the field before forwarding, so LoroMap never trails
                                    /// the property's map.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        _SlideLabelColor_.UpdateMap(_map);
                                    }

                                    /// <summary>
                                    /// The internal-update path: the same field assignment, then a
                                    /// different property method.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        _SlideLabelColor_.UpdateMapOnInternalMapUpdate(_map);
                                    }


                                    /// <summary>
                                    /// For example, new SlideLabelColor() creates a map with only
                                    /// __tag = slide_Label_Color__26.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var ret = new LoroMap();
                                        ret.Insert("__tag", "slide_Label_Color__26".ToLoroValueLike());
                                        return ret;
                                    }

                                    public SlideLabelColor() : this(InitializeMap()) { }
                                    public SlideLabelColor(LoroMap values)
                                    {
                                        // Set before the property is built, since the next line
                                        // reads it back through LoroMap.
                                        _map = values;
                                        _SlideLabelColor_ = new("slide_Label_Color__26", LoroMap, new EntityFactory());

                                    }

                                    /// <summary>
                                    /// Property first, then the map, matching the other wrappers.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _SlideLabelColor_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        _SlideLabelColor_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // The disposable is tied to the current value object.
                                        _SlideLabelColor_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _SlideLabelColor_.WhenChangeHappens;

                                    public System.IObservable<DataLinkTypes.ISlideLabelColor> WhenValueChanges => _SlideLabelColor_.WhenValueChanges;

                                    public DataLinkTypes.ISlideLabelColor Value => _SlideLabelColor_.Value;

                                    public void Set(DataLinkTypes.ISlideLabelColor value)
                                    {
                                        _SlideLabelColor_.Set(value);
                                    }
                                }
                            }
                            public partial interface IPropertyType
                            {
                                internal partial class RssFeed : IRssFeed, IPropertyType,
                                IObservableProperty<DataLinkTypes.IRssFeed>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates,
                                IWhenChangeHappensSource
                                {
                                    /// <summary>
                                    /// The RSS feed wrapper's map field; the constructor sets it,
                                    /// both update methods replace it, and Dispose disposes it.
                                    /// </summary>
                                    private LoroMap _map;
                                    /// <summary>
                                    /// The property that holds the feed value; every member shown
                                    /// below except LoroMap reaches it.
                                    /// </summary>
                                    private ComplexObservableProperty<DataLinkTypes.IRssFeed> _RssFeed_;

                                    public LoroMap LoroMap
                                    {
                                        get
                                        {
                                            return _map;
                                        }
                                    }

                                    /// <summary>
                                    /// Keeps the field and the property on the same map, with the
                                    /// field changed first.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        _RssFeed_.UpdateMap(_map);
                                    }

                                    /// <summary>
                                    /// The internal-update counterpart: the same field assignment,
                                    /// then the property's own internal-update method.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        _RssFeed_.UpdateMapOnInternalMapUpdate(_map);
                                    }


                                    /// <summary>
                                    /// For example, new RssFeed() yields a map whose only entry is
                                    /// __tag = rss_feed__27.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var ret = new LoroMap();
                                        ret.Insert("__tag", "rss_feed__27".ToLoroValueLike());
                                        return ret;
                                    }

                                    public RssFeed() : this(InitializeMap()) { }
                                    public RssFeed(LoroMap values)
                                    {
                                        // Assigned before the property is built, since the next
                                        // line reads it back through LoroMap.
                                        _map = values;
                                        // Uses the same tag as InitializeMap and a new
                                        // EntityFactory of its own.
                                        _RssFeed_ = new("rss_feed__27", LoroMap, new EntityFactory());

                                    }

                                    /// <summary>
                                    /// Releases the property before the map it was built over.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _RssFeed_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        // Passes the path and diff along without inspecting them.
                                        _RssFeed_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Registers the disposable on the object Value returns at
                                        // this moment, so it follows that value rather than this
                                        // wrapper.
                                        _RssFeed_.Value.RegisterLinkedDisposable(disposable);
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }
    }
}
