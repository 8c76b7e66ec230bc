using System;
using Pro.Entity.Extensions;

namespace Pro.Entity
{
    public partial interface ISlide : IEntity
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
                            public partial interface IVisibilityLink
                            {
                                public partial class Types
                                {
                                    public partial interface ICondition
                                    {
                                        public partial class Types
                                        {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.VideoCountdownVisibility.cs
                                            /// <summary>
                                            /// Condition that shows or hides an element based on
                                            /// the state of a video countdown. All state lives in
                                            /// the supplied map under the key used by
                                            /// VisibilityCriterion_, so wrapping an existing map
                                            /// reads its stored value rather than resetting it.
                                            /// </summary>
                                            internal sealed class VideoCountdownVisibility : ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility
                                            {
                                                private Loro.LoroMap _map;

                                                /// <summary>
                                                /// Holds disposables that callers tie to this
                                                /// entity's lifetime through
                                                /// RegisterLinkedDisposable. They are released in
                                                /// Dispose after the property and the map.
                                                /// </summary>
                                                private readonly System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

                                                public Loro.LoroMap LoroMap => _map;

                                                private readonly Pro.Entity.Properties.EnumObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion> VisibilityCriterion_;

                                                /// <summary>
                                                /// The map is taken as given and never copied.
                                                /// Whoever passes it in shares it with this instance,
                                                /// and Dispose disposes it.
                                                /// </summary>
                                                public VideoCountdownVisibility(Loro.LoroMap values)
                                                {
                                                    _map = values;
                                                    // "visibility_criterion__1" is the storage key
                                                    // inside the map. Renaming it would stop existing
                                                    // documents from being read back into this property.
                                                    VisibilityCriterion_ = new Pro.Entity.Properties.EnumObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion>("visibility_criterion__1", LoroMap);
                                                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();


                                                    // One merged stream for the whole entity. Each
                                                    // change of the single property yields one Unit,
                                                    // with no de-duplication or batching added here.
                                                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge<System.Reactive.Unit>([VisibilityCriterion_.WhenChangeHappens]);

                                                }

                                                /// <summary>
                                                /// The property is disposed before the map it reads
                                                /// from, then the linked disposables. This ends the
                                                /// property's hold on the map before the map goes
                                                /// away.
                                                /// </summary>
                                                public void Dispose()
                                                {
                                                    VisibilityCriterion_.Dispose();
                                                    LoroMap.Dispose();
                                                    _linkedDisposables.Dispose();
                                                }

                                                /// <summary>
                                                /// Forwards every diff unfiltered. The property
                                                /// decides whether the path concerns its own key.
                                                /// </summary>
                                                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                                                {
                                                    VisibilityCriterion_.OnDiff(path, diff);
                                                }

                                                /// <summary>
                                                /// Anything added here is disposed together with this
                                                /// entity. CompositeDisposable disposes items added
                                                /// after it has itself been disposed right away.
                                                /// </summary>
                                                public void RegisterLinkedDisposable(IDisposable disposable)
                                                {
                                                    _linkedDisposables.Add(disposable);
                                                }

                                                public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                                                public Pro.Entity.Properties.IObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;
                                            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.VideoInputVisibility.cs
                                            /// <summary>
                                            /// Condition tied to a numbered video input being
                                            /// active or inactive. It stores an int index and a
                                            /// criterion in one map and can be rebound to a new map
                                            /// without being rebuilt.
                                            /// </summary>
                                            internal sealed class VideoInputVisibility : ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                                            {
                                                private Loro.LoroMap _map;

                                                public Loro.LoroMap LoroMap => _map;

                                                private readonly System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

                                                /// <summary>
                                                /// The field is assigned first so LoroMap already
                                                /// returns the new map while each property is
                                                /// rebound. Both properties must follow, or they
                                                /// would keep reading the old map.
                                                /// </summary>
                                                public void UpdateMap(Loro.LoroMap value)
                                                {
                                                    _map = value;
                                                    VideoInputIndex_.UpdateMap(_map);
                                                    VisibilityCriterion_.UpdateMap(_map);

                                                }
                                                /// <summary>
                                                /// Same rebinding as UpdateMap, but each property is
                                                /// told the change came from inside the document.
                                                /// Keep the two paths in step when adding a property.
                                                /// </summary>
                                                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                                                {
                                                    _map = value;
                                                    VideoInputIndex_.UpdateMapOnInternalMapUpdate(_map);
                                                    VisibilityCriterion_.UpdateMapOnInternalMapUpdate(_map);
                                                }
                                                readonly private Pro.Entity.Properties.IntObservableProperty VideoInputIndex_;
                                                readonly private Pro.Entity.Properties.EnumObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion> VisibilityCriterion_;

                                                /// <summary>
                                                /// A standalone instance gets a fresh empty map. No
                                                /// "__tag" is written because this type is not itself
                                                /// a union case.
                                                /// </summary>
                                                public VideoInputVisibility() : this(new Loro.LoroMap()) { }

                                                /// <summary>
                                                /// The map is shared, not copied. Values already in
                                                /// it under the keys below become the initial
                                                /// property values.
                                                /// </summary>
                                                public VideoInputVisibility(Loro.LoroMap values)
                                                {
                                                    _map = values;
                                                    // The storage keys "video_input_index__1" and
                                                    // "visibility_criterion__2" identify the fields in
                                                    // the document. Changing either one orphans data
                                                    // that has already been saved.
                                                    VideoInputIndex_ = new Pro.Entity.Properties.IntObservableProperty("video_input_index__1", LoroMap);
                                                    VisibilityCriterion_ = new Pro.Entity.Properties.EnumObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion>("visibility_criterion__2", LoroMap);
                                                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();


                                                    // Both property streams are merged. A change to
                                                    // either the index or the criterion raises one Unit.
                                                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge<System.Reactive.Unit>([VideoInputIndex_.WhenChangeHappens, VisibilityCriterion_.WhenChangeHappens]);

                                                }

                                                /// <summary>
                                                /// The properties are disposed first, then the map
                                                /// they are bound to, then the linked disposables.
                                                /// </summary>
                                                public void Dispose()
                                                {
                                                    VideoInputIndex_.Dispose();
                                                    VisibilityCriterion_.Dispose();
                                                    LoroMap.Dispose();
                                                    _linkedDisposables.Dispose();
                                                }

                                                /// <summary>
                                                /// Each property receives the same path and diff and
                                                /// ignores it unless it concerns its own key. The
                                                /// order of these calls is the order in which their
                                                /// change events fire.
                                                /// </summary>
                                                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                                                {
                                                    VideoInputIndex_.OnDiff(path, diff);
                                                    VisibilityCriterion_.OnDiff(path, diff);
                                                }

                                                public void RegisterLinkedDisposable(IDisposable disposable)
                                                {
                                                    _linkedDisposables.Add(disposable);
                                                }

                                                public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                                                public Pro.Entity.Properties.IObservableProperty<int> VideoInputIndex => VideoInputIndex_;
                                                public Pro.Entity.Properties.IObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;
                                            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.ElementThroughCaptureSessionCases.cs
                                            /// <summary>
                                            /// Builds the matching condition-kind wrapper from a
                                            /// union map by reading its "__tag" entry. The tag
                                            /// strings here must match exactly those written by
                                            /// each wrapper's InitializeMap and used as its inner
                                            /// property key.
                                            /// </summary>
                                            internal class ConditionTypeFactory : Pro.Entity.Factory.IUnionValueFactory<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType>
                                            {
                                                /// <summary>
                                                /// Returns null for a missing or unrecognised tag
                                                /// rather than throwing. Callers must handle null,
                                                /// including for documents written with a tag this
                                                /// build does not know.
                                                /// </summary>
                                                public Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType CreateInstance(Loro.LoroMap map)
                                                {
                                                    // The numeric suffixes on the tags are part of the
                                                    // stored string. "timer_visibility__2" and
                                                    // "timer_visibility" are different tags.
                                                    return (map.Get("__tag").ToStringValue()) switch
                                                    {
                                                        "element_visibility__1" => new Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.ElementVisibility(map),
                                                        "timer_visibility__2" => new Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.TimerVisibility(map),
                                                        "video_countdown_visibility__3" => new Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.VideoCountdownVisibility(map),
                                                        "capture_session_visibility__4" => new Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.CaptureSessionVisibility(map),
                                                        "video_input_visibility__5" => new Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.VideoInputVisibility(map),
                                                        "audio_countdown_visibility__6" => new Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.AudioCountdownVisibility(map),
                                                        _ => null
                                                    };
                                                }

                                                /// <summary>
                                                /// Must equal the key read in CreateInstance and
                                                /// written in CreateDefault, otherwise selection and
                                                /// creation disagree.
                                                /// </summary>
                                                public string SelectionKey => "__tag";

                                                /// <summary>
                                                /// Writes the tag into the caller's map before
                                                /// wrapping it. A later CreateInstance on the same
                                                /// map then resolves to ElementVisibility as well.
                                                /// </summary>
                                                public Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType CreateDefault(Loro.LoroMap map)
                                                {
                                                    // ElementVisibility is the default kind. Any
                                                    // existing "__tag" in the map is overwritten.
                                                    map.Insert("__tag", "element_visibility__1".ToLoroValueLike());
                                                    return new Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.ElementVisibility(map);
                                                }
                                            }
#endif
                                            public partial interface IAudioCountdownVisibility : IEntity
                                            {
                                                public partial class Types
                                                {
                                                    /// <summary>
                                                    /// The criteria an audio countdown condition can
                                                    /// test. It shares its member names with the video
                                                    /// countdown criteria, but they are separate enum
                                                    /// types.
                                                    /// </summary>
                                                    public enum AudioCountdownVisibilityCriterion
                                                    {
                                                        HasTimeRemaining,
                                                        HasExpired,
                                                        IsRunning,
                                                        NotRunning,
                                                        Looping,
                                                        NotLooping,
                                                    }
                                                }
                                                public Pro.Entity.Properties.IObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility.Types.AudioCountdownVisibilityCriterion> VisibilityCriterion { get; }
                                            }
                                            public partial interface ICaptureSessionVisibility : IEntity
                                            {
                                                public partial class Types
                                                {
                                                    /// <summary>
                                                    /// Two-state criterion tested against whether a
                                                    /// capture session is running.
                                                    /// </summary>
                                                    public enum CaptureSessionVisibilityCriterion
                                                    {
                                                        Active,
                                                        Inactive,
                                                    }
                                                }
                                                public Pro.Entity.Properties.IObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion> VisibilityCriterion { get; }
                                            }
                                            public partial interface IElementVisibility : IEntity
                                            {
                                                public partial class Types
                                                {
                                                    /// <summary>
                                                    /// Tested against the text of another element, which
                                                    /// is identified by OtherElementUuid and/or
                                                    /// OtherElementName.
                                                    /// </summary>
                                                    public enum ElementVisibilityCriterion
                                                    {
                                                        HasText,
                                                        HasNoText,
                                                    }
                                                }
                                                /// <summary>
                                                /// Nullable so that a condition can refer to the
                                                /// other element by name alone, without a uuid.
                                                /// </summary>
                                                public Pro.Entity.Properties.IObservableProperty<Guid?> OtherElementUuid { get; }
                                                public Pro.Entity.Properties.IObservableProperty<string> OtherElementName { get; }
                                                public Pro.Entity.Properties.IObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion> VisibilityCriterion { get; }
                                            }
                                            public partial interface ITimerVisibility : IEntity
                                            {
                                                public partial class Types
                                                {
                                                    public enum TimerVisibilityCriterion
                                                    {
                                                        HasTimeRemaining,
                                                        HasExpired,
                                                        IsRunning,
                                                        NotRunning,
                                                    }
                                                }
                                                /// <summary>
                                                /// Nullable so that a timer can be referenced by
                                                /// TimerName when no uuid is stored.
                                                /// </summary>
                                                public Pro.Entity.Properties.IObservableProperty<Guid?> TimerUuid { get; }
                                                public Pro.Entity.Properties.IObservableProperty<string> TimerName { get; }
                                                public Pro.Entity.Properties.IObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility.Types.TimerVisibilityCriterion> VisibilityCriterion { get; }
                                            }
                                            public partial interface IVideoCountdownVisibility : IEntity
                                            {
                                                public partial class Types
                                                {
                                                    /// <summary>
                                                    /// The same six criteria as the audio countdown, kept
                                                    /// as a distinct type per source.
                                                    /// </summary>
                                                    public enum VideoCountdownVisibilityCriterion
                                                    {
                                                        HasTimeRemaining,
                                                        HasExpired,
                                                        IsRunning,
                                                        NotRunning,
                                                        Looping,
                                                        NotLooping,
                                                    }
                                                }
                                                public Pro.Entity.Properties.IObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion> VisibilityCriterion { get; }
                                            }
                                            public partial interface IVideoInputVisibility : IEntity
                                            {
                                                public partial class Types
                                                {
                                                    /// <summary>
                                                    /// Two-state criterion checked against the video
                                                    /// input selected by VideoInputIndex.
                                                    /// </summary>
                                                    public enum VideoInputVisibilityCriterion
                                                    {
                                                        Active,
                                                        Inactive,
                                                    }
                                                }
                                                /// <summary>
                                                /// A plain int index into the available video inputs.
                                                /// No range is enforced here.
                                                /// </summary>
                                                public Pro.Entity.Properties.IObservableProperty<int> VideoInputIndex { get; }
                                                public Pro.Entity.Properties.IObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion> VisibilityCriterion { get; }
                                            }
                                            public partial interface IConditionType : IEntity
                                            {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.ElementThroughCaptureSessionCases.cs
                                                internal partial class ElementVisibility : ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.IElementVisibility
                                                {
                                                    /// <summary>
                                                    /// Union case wrapping an element-visibility
                                                    /// condition. The outer map holds "__tag" plus a
                                                    /// nested entry under the same name that carries the
                                                    /// actual condition data.
                                                    /// </summary>
                                                    public Loro.LoroMap LoroMap => _map;
                                                    private Loro.LoroMap _map;

                                                    /// <summary>
                                                    /// Rebinds to a new outer map. The inner complex
                                                    /// property re-resolves its nested entry from it.
                                                    /// </summary>
                                                    public void UpdateMap(Loro.LoroMap value)
                                                    {
                                                        _map = value;
                                                        _ElementVisibility_.UpdateMap(_map);

                                                    }

                                                    public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                                                    {
                                                        _map = value;
                                                        _ElementVisibility_.UpdateMapOnInternalMapUpdate(_map);
                                                    }
                                                    /// <summary>
                                                    /// The key of this complex property is the same
                                                    /// string as the tag, so tag and payload stay paired
                                                    /// in one map.
                                                    /// </summary>
                                                    readonly private Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility> _ElementVisibility_;

                                                    /// <summary>
                                                    /// Seeds a new map with the tag so that
                                                    /// ConditionTypeFactory.CreateInstance recognises it
                                                    /// as this case.
                                                    /// </summary>
                                                    private static Loro.LoroMap InitializeMap()
                                                    {
                                                        var map = new Loro.LoroMap();
                                                        map.Insert("__tag", "element_visibility__1".ToLoroValueLike());
                                                        return map;
                                                    }

                                                    /// <summary>
                                                    /// A new union value is always tagged. Wrapping an
                                                    /// untagged map through the other constructor leaves
                                                    /// the tag as found.
                                                    /// </summary>
                                                    public ElementVisibility() : this(InitializeMap()) { }

                                                    public ElementVisibility(Loro.LoroMap values)
                                                    {
                                                        _map = values;
                                                        // The nested entity is created through its
                                                        // EntityFactory from the entry under
                                                        // "element_visibility__1" in the shared map.
                                                        _ElementVisibility_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility>("element_visibility__1", LoroMap, new Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.ElementVisibility.EntityFactory());
                                                    }

                                                    /// <summary>
                                                    /// The inner property is disposed before the outer
                                                    /// map it is bound to.
                                                    /// </summary>
                                                    public void Dispose()
                                                    {
                                                        _ElementVisibility_.Dispose();
                                                        LoroMap.Dispose();
                                                    }

                                                    public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                                                    {
                                                        _ElementVisibility_.OnDiff(path, diff);
                                                    }

                                                    /// <summary>
                                                    /// Forwards to the current inner Value. The
                                                    /// disposable follows the lifetime of that inner
                                                    /// entity, not of this wrapper.
                                                    /// </summary>
                                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                                    {
                                                        _ElementVisibility_.Value.RegisterLinkedDisposable(disposable);
                                                    }

                                                    /// <summary>
                                                    /// Change notifications come entirely from the inner
                                                    /// property, so edits inside the nested condition
                                                    /// surface here.
                                                    /// </summary>
                                                    public IObservable<System.Reactive.Unit> WhenChangeHappens => _ElementVisibility_.WhenChangeHappens;

                                                    /// <summary>
                                                    /// Fires when the nested entity itself is replaced,
                                                    /// for example through Set.
                                                    /// </summary>
                                                    public IObservable<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility> WhenValueChanges => _ElementVisibility_.WhenValueChanges;
                                                    public Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility Value => _ElementVisibility_.Value;
                                                    /// <summary>
                                                    /// Replaces the nested condition. The tag in the
                                                    /// outer map is left as it is.
                                                    /// </summary>
                                                    public void Set(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility value) => _ElementVisibility_.Set(value);
                                                }
                                                internal partial class TimerVisibility : ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.ITimerVisibility
                                                {
                                                    public Loro.LoroMap LoroMap => _map;
                                                    private Loro.LoroMap _map;

                                                    /// <summary>
                                                    /// Rebinds to a new outer map. The inner timer
                                                    /// condition re-resolves from the new map.
                                                    /// </summary>
                                                    public void UpdateMap(Loro.LoroMap value)
                                                    {
                                                        _map = value;
                                                        _TimerVisibility_.UpdateMap(_map);

                                                    }

                                                    public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                                                    {
                                                        _map = value;
                                                        _TimerVisibility_.UpdateMapOnInternalMapUpdate(_map);
                                                    }
                                                    /// <summary>
                                                    /// The property key doubles as the tag value
                                                    /// "timer_visibility__2".
                                                    /// </summary>
                                                    readonly private Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility> _TimerVisibility_;

                                                    /// <summary>
                                                    /// Pre-tags the map so the factory can map it back to
                                                    /// TimerVisibility.
                                                    /// </summary>
                                                    private static Loro.LoroMap InitializeMap()
                                                    {
                                                        var map = new Loro.LoroMap();
                                                        map.Insert("__tag", "timer_visibility__2".ToLoroValueLike());
                                                        return map;
                                                    }

                                                    public TimerVisibility() : this(InitializeMap()) { }

                                                    public TimerVisibility(Loro.LoroMap values)
                                                    {
                                                        _map = values;
                                                        // The nested timer condition is read from the entry
                                                        // named like the tag.
                                                        _TimerVisibility_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility>("timer_visibility__2", LoroMap, new Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.TimerVisibility.EntityFactory());
                                                    }

                                                    public void Dispose()
                                                    {
                                                        _TimerVisibility_.Dispose();
                                                        LoroMap.Dispose();
                                                    }

                                                    public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                                                    {
                                                        _TimerVisibility_.OnDiff(path, diff);
                                                    }

                                                    /// <summary>
                                                    /// Linked disposables are attached to the current
                                                    /// inner timer condition.
                                                    /// </summary>
                                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                                    {
                                                        _TimerVisibility_.Value.RegisterLinkedDisposable(disposable);
                                                    }

                                                    public IObservable<System.Reactive.Unit> WhenChangeHappens => _TimerVisibility_.WhenChangeHappens;

                                                    public IObservable<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility> WhenValueChanges => _TimerVisibility_.WhenValueChanges;
                                                    public Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility Value => _TimerVisibility_.Value;
                                                    public void Set(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility value) => _TimerVisibility_.Set(value);
                                                }
                                                internal partial class VideoCountdownVisibility : ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.IVideoCountdownVisibility
                                                {
                                                    public Loro.LoroMap LoroMap => _map;
                                                    private Loro.LoroMap _map;

                                                    /// <summary>
                                                    /// Rebinds to a new outer map. The nested video
                                                    /// countdown entry is re-resolved from it.
                                                    /// </summary>
                                                    public void UpdateMap(Loro.LoroMap value)
                                                    {
                                                        _map = value;
                                                        _VideoCountdownVisibility_.UpdateMap(_map);

                                                    }

                                                    public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                                                    {
                                                        _map = value;
                                                        _VideoCountdownVisibility_.UpdateMapOnInternalMapUpdate(_map);
                                                    }
                                                    /// <summary>
                                                    /// The key matches the tag
                                                    /// "video_countdown_visibility__3".
                                                    /// </summary>
                                                    readonly private Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility> _VideoCountdownVisibility_;

                                                    /// <summary>
                                                    /// Writes the tag the factory switches on for this
                                                    /// case.
                                                    /// </summary>
                                                    private static Loro.LoroMap InitializeMap()
                                                    {
                                                        var map = new Loro.LoroMap();
                                                        map.Insert("__tag", "video_countdown_visibility__3".ToLoroValueLike());
                                                        return map;
                                                    }

                                                    public VideoCountdownVisibility() : this(InitializeMap()) { }

                                                    public VideoCountdownVisibility(Loro.LoroMap values)
                                                    {
                                                        _map = values;
                                                        // The nested entity is built by its EntityFactory
                                                        // from the entry under the tag-named key.
                                                        _VideoCountdownVisibility_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility>("video_countdown_visibility__3", LoroMap, new Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.VideoCountdownVisibility.EntityFactory());
                                                    }

                                                    public void Dispose()
                                                    {
                                                        _VideoCountdownVisibility_.Dispose();
                                                        LoroMap.Dispose();
                                                    }

                                                    public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                                                    {
                                                        _VideoCountdownVisibility_.OnDiff(path, diff);
                                                    }

                                                    /// <summary>
                                                    /// Forwards to the inner entity, so its lifetime
                                                    /// governs the disposable.
                                                    /// </summary>
                                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                                    {
                                                        _VideoCountdownVisibility_.Value.RegisterLinkedDisposable(disposable);
                                                    }

                                                    public IObservable<System.Reactive.Unit> WhenChangeHappens => _VideoCountdownVisibility_.WhenChangeHappens;

                                                    public IObservable<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility> WhenValueChanges => _VideoCountdownVisibility_.WhenValueChanges;
                                                    public Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility Value => _VideoCountdownVisibility_.Value;
                                                    public void Set(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility value) => _VideoCountdownVisibility_.Set(value);
                                                }
                                                internal partial class CaptureSessionVisibility : ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.ICaptureSessionVisibility
                                                {
                                                    public Loro.LoroMap LoroMap => _map;
                                                    private Loro.LoroMap _map;

                                                    /// <summary>
                                                    /// Rebinds to a new outer map. The nested
                                                    /// capture-session entry is re-resolved from it.
                                                    /// </summary>
                                                    public void UpdateMap(Loro.LoroMap value)
                                                    {
                                                        _map = value;
                                                        _CaptureSessionVisibility_.UpdateMap(_map);

                                                    }

                                                    public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                                                    {
                                                        _map = value;
                                                        _CaptureSessionVisibility_.UpdateMapOnInternalMapUpdate(_map);
                                                    }
                                                    /// <summary>
                                                    /// The key equals the tag
                                                    /// "capture_session_visibility__4".
                                                    /// </summary>
                                                    readonly private Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility> _CaptureSessionVisibility_;

                                                    /// <summary>
                                                    /// Tagged so that CreateInstance yields
                                                    /// CaptureSessionVisibility for this map.
                                                    /// </summary>
                                                    private static Loro.LoroMap InitializeMap()
                                                    {
                                                        var map = new Loro.LoroMap();
                                                        map.Insert("__tag", "capture_session_visibility__4".ToLoroValueLike());
                                                        return map;
                                                    }

                                                    public CaptureSessionVisibility() : this(InitializeMap()) { }

                                                    public CaptureSessionVisibility(Loro.LoroMap values)
                                                    {
                                                        _map = values;
                                                        // The nested entity is resolved from the entry named
                                                        // like the tag.
                                                        _CaptureSessionVisibility_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility>("capture_session_visibility__4", LoroMap, new Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.CaptureSessionVisibility.EntityFactory());
                                                    }

                                                    public void Dispose()
                                                    {
                                                        _CaptureSessionVisibility_.Dispose();
                                                        LoroMap.Dispose();
                                                    }

                                                    public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                                                    {
                                                        _CaptureSessionVisibility_.OnDiff(path, diff);
                                                    }

                                                    /// <summary>
                                                    /// Attaches to the current inner capture-session
                                                    /// condition.
                                                    /// </summary>
                                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                                    {
                                                        _CaptureSessionVisibility_.Value.RegisterLinkedDisposable(disposable);
                                                    }

                                                    public IObservable<System.Reactive.Unit> WhenChangeHappens => _CaptureSessionVisibility_.WhenChangeHappens;

                                                    public IObservable<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility> WhenValueChanges => _CaptureSessionVisibility_.WhenValueChanges;
                                                    public Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility Value => _CaptureSessionVisibility_.Value;
                                                    public void Set(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility value) => _CaptureSessionVisibility_.Set(value);
                                                }
#endif
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.VideoInputAndAudioCountdownCases.cs
                                                internal partial class VideoInputVisibility : ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.IVideoInputVisibility
                                                {
                                                    public Loro.LoroMap LoroMap => _map;
                                                    private Loro.LoroMap _map;

                                                    /// <summary>
                                                    /// Rebinds to a new outer map. The nested video input
                                                    /// condition is re-resolved from it.
                                                    /// </summary>
                                                    public void UpdateMap(Loro.LoroMap value)
                                                    {
                                                        _map = value;
                                                        _VideoInputVisibility_.UpdateMap(_map);

                                                    }

                                                    public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                                                    {
                                                        _map = value;
                                                        _VideoInputVisibility_.UpdateMapOnInternalMapUpdate(_map);
                                                    }
                                                    /// <summary>
                                                    /// The key equals the tag
                                                    /// "video_input_visibility__5".
                                                    /// </summary>
                                                    readonly private Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility> _VideoInputVisibility_;

                                                    /// <summary>
                                                    /// Tagged so the factory maps this map back to the
                                                    /// video input case.
                                                    /// </summary>
                                                    private static Loro.LoroMap InitializeMap()
                                                    {
                                                        var map = new Loro.LoroMap();
                                                        map.Insert("__tag", "video_input_visibility__5".ToLoroValueLike());
                                                        return map;
                                                    }

                                                    public VideoInputVisibility() : this(InitializeMap()) { }

                                                    public VideoInputVisibility(Loro.LoroMap values)
                                                    {
                                                        _map = values;
                                                        // The nested entity is built from the entry under
                                                        // "video_input_visibility__5" in the shared map.
                                                        _VideoInputVisibility_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility>("video_input_visibility__5", LoroMap, new Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.VideoInputVisibility.EntityFactory());
                                                    }
                                                }
#endif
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
    }
}
