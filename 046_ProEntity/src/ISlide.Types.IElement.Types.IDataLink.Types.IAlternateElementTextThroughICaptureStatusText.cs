using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using static Pro.Entity.Graphics;
using static Pro.Entity.Media;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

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
                        #region PropertyType

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.VisibilityLinkAndPropertyTypeFactory.cs
                        internal class PropertyTypeFactory : IUnionValueFactory<IPropertyType>
                        {
                            /// <summary>
                            /// Picks the union case from the "__tag" entry of the map. An unknown
                            /// tag returns null instead of throwing, so a newer document with a
                            /// case this code lacks can still be read. The caller has to handle the
                            /// null. The tag strings are matched exactly, including case and the
                            /// numeric suffix, so "slide_Label_Text__25" must keep its capital
                            /// letters to match data that is already stored.
                            /// </summary>
                            public IPropertyType? CreateInstance(LoroMap map) =>
                                map.Get("__tag").ToStringValue()! switch
                                {
                                    "ticker__1" => new IPropertyType.Ticker(map),
                                    "alternate_text__2" => new IPropertyType.AlternateText(map),
                                    "timer_text__3" => new IPropertyType.TimerText(map),
                                    "clock_text__4" => new IPropertyType.ClockText(map),
                                    "chord_chart__5" => new IPropertyType.ChordChart(map),
                                    "output_screen__6" => new IPropertyType.OutputScreen(map),
                                    "pco_live__7" => new IPropertyType.PcoLive(map),
                                    "alternate_fill__8" => new IPropertyType.AlternateFill(map),
                                    "visibility_link__9" => new IPropertyType.VisibilityLink(map),
                                    "slide_text__10" => new IPropertyType.SlideText(map),
                                    "stage_message__11" => new IPropertyType.StageMessage(map),
                                    "video_countdown__12" => new IPropertyType.VideoCountdown(map),
                                    "slide_image__13" => new IPropertyType.SlideImage(map),
                                    "ralvavia_text__14" => new IPropertyType.RalvaviaText(map),
                                    "group_name__15" => new IPropertyType.GroupName(map),
                                    "group_color__16" => new IPropertyType.GroupColor(map),
                                    "presentation_notes__17" => new IPropertyType.PresentationNotes(map),
                                    "playlist_item__18" => new IPropertyType.PlaylistItem(map),
                                    "auto_advance_time_remaining__19" => new IPropertyType.AutoAdvanceTimeRemaining(map),
                                    "capture_status_text__20" => new IPropertyType.CaptureStatusText(map),
                                    "capture_status_color__21" => new IPropertyType.CaptureStatusColor(map),
                                    "slide_count__22" => new IPropertyType.SlideCount(map),
                                    "audio_countdown__23" => new IPropertyType.AudioCountdown(map),
                                    "presentation__24" => new IPropertyType.Presentation(map),
                                    "slide_Label_Text__25" => new IPropertyType.SlideLabelText(map),
                                    "slide_Label_Color__26" => new IPropertyType.SlideLabelColor(map),
                                    "rss_feed__27" => new IPropertyType.RssFeed(map),
                                    "file_feed__28" => new IPropertyType.FileFeed(map),
                                    "chord_pro_chart__29" => new IPropertyType.ChordProChart(map),
                                    "playback_marker_text__30" => new IPropertyType.PlaybackMarkerText(map),
                                    "playback_marker_color__32" => new IPropertyType.PlaybackMarkerColor(map),
                                    "timecode_text__33" => new IPropertyType.TimecodeText(map),
                                    "timecode_status__34" => new IPropertyType.TimecodeStatus(map),
                                    _ => null,
                                };

                            /// <summary>
                            /// This must name the same key that CreateInstance reads and
                            /// CreateDefault writes. If they differ, stored unions can no longer be
                            /// resolved.
                            /// </summary>
                            public string SelectionKey => "__tag";

                            public IPropertyType CreateDefault(LoroMap map)
                            {
                                // The tag is written into the map before the wrapper is built. A
                                // later CreateInstance on the same map then resolves to Ticker
                                // again, so the default survives a reload.
                                map.Insert("__tag", "ticker__1"!.ToLoroValueLike());
                                return new IPropertyType.Ticker(map);
                            }
                        }
#endif
                        #endregion

                        #region VideoCountdown

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.VideoCountdown.cs
                        /// <summary>
                        /// A video countdown link whose five fields all live as keys in one shared
                        /// LoroMap. Each field is an observable property or collection bound to
                        /// that map. The class only fans calls out to them and merges their change
                        /// streams.
                        /// </summary>
                        internal sealed class VideoCountdown : IVideoCountdown, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            private LoroMap _map;
                            private CompositeDisposable _linkedDisposables;
                            private ComplexObservableProperty<ITimer.Types.IFormat> TimerFormat_;
                            private StringObservableProperty TimerFormatString_;
                            private MapCollection<IColorTrigger> ColorTriggers_;
                            private BoolObservableProperty IgnoreLoopingVideos_;
                            private EnumObservableProperty<IVideoCountdown.Types.VideoCountdownSource> VideoCountdownSource_;

                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// _map is assigned first because every child is handed _map, not
                            /// value. Every field must appear here; one that is left out keeps
                            /// pointing at the old map and silently goes stale.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                TimerFormat_.UpdateMap(_map);
                                TimerFormatString_.UpdateMap(_map);
                                ColorTriggers_.UpdateMap(_map);
                                IgnoreLoopingVideos_.UpdateMap(_map);
                                VideoCountdownSource_.UpdateMap(_map);
                            }

                            /// <summary>
                            /// This mirrors UpdateMap but calls the internal-update path on each
                            /// child, so the children can tell a rebind from the document apart
                            /// from an external one. The same field list as UpdateMap must be kept.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                TimerFormat_.UpdateMapOnInternalMapUpdate(_map);
                                TimerFormatString_.UpdateMapOnInternalMapUpdate(_map);
                                ColorTriggers_.UpdateMapOnInternalMapUpdate(_map);
                                IgnoreLoopingVideos_.UpdateMapOnInternalMapUpdate(_map);
                                VideoCountdownSource_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            public VideoCountdown() : this(new LoroMap())
                            {
                            }

                            public VideoCountdown(LoroMap values)
                            {
                                _map = values;
                                // The key strings, with their numeric suffixes, are the stored
                                // field names in the shared document. Renaming one orphans
                                // existing data under the old key.
                                TimerFormat_ = new ComplexObservableProperty<ITimer.Types.IFormat>("timer_format__1", LoroMap, new EntityFactory());
                                TimerFormatString_ = new StringObservableProperty("timer_format_string__2", LoroMap);
                                ColorTriggers_ = new MapCollection<IColorTrigger>(LoroMap, "color_triggers__3", new EntityFactory());
                                IgnoreLoopingVideos_ = new BoolObservableProperty("ignore_looping_videos__4", LoroMap);
                                VideoCountdownSource_ = new EnumObservableProperty<IVideoCountdown.Types.VideoCountdownSource>("video_countdown_source__5", LoroMap);
                                _linkedDisposables = new CompositeDisposable();
                                // The merge is built once, after every child exists. A field added
                                // later has to be added here too, or its changes never reach
                                // subscribers of WhenChangeHappens. An update from any one field
                                // produces one Unit from this stream.
                                WhenChangeHappens = Observable.Merge(
                                    TimerFormat_.WhenChangeHappens,
                                    TimerFormatString_.WhenChangeHappens,
                                    ColorTriggers_.WhenChangeHappens,
                                    IgnoreLoopingVideos_.WhenChangeHappens,
                                    VideoCountdownSource_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// Children are disposed before the map they are bound to, and the
                            /// linked disposables go last. Anything registered through
                            /// RegisterLinkedDisposable therefore ends together with this entity.
                            /// </summary>
                            public void Dispose()
                            {
                                TimerFormat_.Dispose();
                                TimerFormatString_.Dispose();
                                ColorTriggers_.Dispose();
                                IgnoreLoopingVideos_.Dispose();
                                VideoCountdownSource_.Dispose();
                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Every diff goes to every child unfiltered. Any filtering by path is
                            /// left to each child, so the order here does not matter.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                TimerFormat_.OnDiff(path, diff);
                                TimerFormatString_.OnDiff(path, diff);
                                ColorTriggers_.OnDiff(path, diff);
                                IgnoreLoopingVideos_.OnDiff(path, diff);
                                VideoCountdownSource_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// Ties an outside resource to this entity's lifetime. It is released
                            /// in Dispose.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable)
                            {
                                _linkedDisposables.Add(disposable);
                            }

                            public IObservable<Unit> WhenChangeHappens { get; }

                            public IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat => TimerFormat_;

                            public IObservableProperty<string> TimerFormatString => TimerFormatString_;

                            public IComplexCollection<IColorTrigger> ColorTriggers => ColorTriggers_;

                            public IObservableProperty<bool> IgnoreLoopingVideos => IgnoreLoopingVideos_;

                            public IObservableProperty<IVideoCountdown.Types.VideoCountdownSource> VideoCountdownSource => VideoCountdownSource_;
                        }
#endif
                        #endregion

                        #region VisibilityLink

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.VisibilityLinkAndPropertyTypeFactory.cs
                        /// <summary>
                        /// A visibility link made of a criterion and a collection of conditions,
                        /// both kept in the shared LoroMap. It follows the same binding, merge and
                        /// dispose pattern as VideoCountdown.
                        /// </summary>
                        internal sealed class VisibilityLink : IVisibilityLink, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            private LoroMap _map;
                            private CompositeDisposable _linkedDisposables;
                            private EnumObservableProperty<IVisibilityLink.Types.VisibilityCriterion> VisibilityCriterion_;
                            private MapCollection<IVisibilityLink.Types.ICondition> Conditions_;

                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Both children must be rebound after _map is replaced. A field added
                            /// later needs a line here and in UpdateMapOnInternalMapUpdate.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                VisibilityCriterion_.UpdateMap(_map);
                                Conditions_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                VisibilityCriterion_.UpdateMapOnInternalMapUpdate(_map);
                                Conditions_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            public VisibilityLink() : this(new LoroMap())
                            {
                            }

                            public VisibilityLink(LoroMap values)
                            {
                                _map = values;
                                // The stored key names include their numeric suffix. Changing them
                                // breaks reading of existing documents.
                                VisibilityCriterion_ = new EnumObservableProperty<IVisibilityLink.Types.VisibilityCriterion>("visibility_criterion__1", LoroMap);
                                Conditions_ = new MapCollection<IVisibilityLink.Types.ICondition>(LoroMap, "conditions__2", new EntityFactory());
                                _linkedDisposables = new CompositeDisposable();
                                // Any change to the criterion or to the condition collection shows
                                // up as a single Unit on this stream.
                                WhenChangeHappens = Observable.Merge(VisibilityCriterion_.WhenChangeHappens, Conditions_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// The children are released before the map they observe, and the
                            /// linked disposables go last.
                            /// </summary>
                            public void Dispose()
                            {
                                VisibilityCriterion_.Dispose();
                                Conditions_.Dispose();
                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                VisibilityCriterion_.OnDiff(path, diff);
                                Conditions_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable)
                            {
                                _linkedDisposables.Add(disposable);
                            }

                            public IObservable<Unit> WhenChangeHappens { get; }

                            public IObservableProperty<IVisibilityLink.Types.VisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;

                            public IComplexCollection<IVisibilityLink.Types.ICondition> Conditions => Conditions_;
                        }
#endif

                        #endregion

                        #region AlternateElementText
            public partial interface IAlternateElementText : IEntity, IDisposable
            {
                #region Types
                public partial class Types
                {
                    /// <summary>
                    /// The explicit numbers pin each option to a fixed integer value, so reordering
                    /// the members does not change what an existing value means.
                    /// </summary>
                    public enum TextTransformOption
                    {
                        None = 0,
                        RemoveLineReturns = 1,
                        OneWordPerLine = 2,
                        OneCharacterPerLine = 3,
                    }
                }
                #endregion

                IObservableProperty<Guid?> OtherElementUuid { get; }
                IObservableProperty<string> OtherElementName { get; }
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no TextTransformOptions
                IObservableProperty<uint> TextTransformOptions { get; }
#endif
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no TextTransform
                IObservableProperty<Types.TextTransformOption> TextTransform { get; }
#endif
            }
#endregion

#region AutoAdvanceTimeRemaining
            public partial interface IAutoAdvanceTimeRemaining : IEntity, IDisposable
            {
                #region Types
                public partial class Types
                {
                    /// <summary>
                    /// The explicit values keep the meaning of each source fixed if members are
                    /// reordered.
                    /// </summary>
                    public enum AutoAdvanceSource
                    {
                        Presentation = 0,
                        Announcement = 1,
                    }
                }
                #endregion

                IObservableProperty<Types.AutoAdvanceSource> AutoAdvanceSource { get; }
                IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat { get; }
            }
#endregion

#region CaptureStatusText
            public partial interface ICaptureStatusText : IEntity, IDisposable
            {
                #region Types
                public partial class Types
                {
                    #region TextType

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerColorThroughCaptureStatusTextTypes.cs
                    /// <summary>
                    /// Resolves the capture-status text union from "__tag". An unknown tag gives
                    /// null. CreateDefault falls back to StatusText and writes its tag first, so
                    /// the map resolves the same way on the next read.
                    /// </summary>
                    internal class TextTypeFactory : IUnionValueFactory<ITextType>
                    {
                        public ITextType? CreateInstance(LoroMap map) =>
                            map.Get("__tag").ToStringValue()! switch
                            {
                                "status_text__1" => new ITextType.StatusText(map),
                                "elapsed_time__2" => new ITextType.ElapsedTime(map),
                                _ => null,
                            };

                        public string SelectionKey => "__tag";

                        public ITextType CreateDefault(LoroMap map)
                        {
                            map.Insert("__tag", "status_text__1"!.ToLoroValueLike());
                            return new ITextType.StatusText(map);
                        }
                    }
#endif

                    public partial interface ITextType : IEntity, IDisposable
                    {
                        #region Types
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICaptureStatusText.cs
                        /// <summary>
                        /// This union case is also the property that holds its payload. The payload
                        /// is stored under the key "status_text__1", the same string as the tag.
                        /// The case forwards binding, diffs and change streams to that single inner
                        /// property.
                        /// </summary>
                        internal class StatusText : IStatusText, ITextType, IObservableProperty<Types.IStatusText>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            private LoroMap _map;
                            private ComplexObservableProperty<Types.IStatusText> _StatusText_;

                            public LoroMap LoroMap => _map;

                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                _StatusText_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                _StatusText_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// A new map is created with its tag already written. A parameterless
                            /// instance is then recognised as StatusText by TextTypeFactory.
                            /// </summary>
                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", "status_text__1"!.ToLoroValueLike());
                                return map;
                            }

                            public StatusText():this(InitializeMap())
                            {
                            }

                            public StatusText(LoroMap values)
                            {
                                _map = values;
                                // The payload key must stay identical to the tag string used by
                                // TextTypeFactory and InitializeMap.
                                _StatusText_ = new ComplexObservableProperty<Types.IStatusText>("status_text__1", LoroMap, new EntityFactory());
                            }

                            public void Dispose()
                            {
                                _StatusText_.Dispose();
                                LoroMap.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _StatusText_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Registrations are handed to the current payload object, not kept
                                // here. They follow that payload's lifetime.
                                _StatusText_.Value.RegisterLinkedDisposable(disposable);
                            }

                            public IObservable<Unit> WhenChangeHappens => _StatusText_.WhenChangeHappens;

                            public IObservable<Types.IStatusText> WhenValueChanges => _StatusText_.WhenValueChanges;

                            public Types.IStatusText Value => _StatusText_.Value;

                            /// <summary>
                            /// Replaces the payload through the inner property. Its change streams
                            /// report the new value.
                            /// </summary>
                            public void Set(Types.IStatusText value)
                            {
                                _StatusText_.Set(value);
                            }
                        }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICaptureStatusText.cs
                        internal partial class ElapsedTime : IElapsedTime, ITextType, IObservableProperty<Types.IElapsedTime>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            private LoroMap _map;
                            private ComplexObservableProperty<Types.IElapsedTime> _ElapsedTime_;

                            public LoroMap LoroMap => _map;

                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                _ElapsedTime_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                _ElapsedTime_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// The tag is written at creation for the same reason as in StatusText:
                            /// TextTypeFactory must be able to resolve a fresh map to ElapsedTime.
                            /// </summary>
                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", "elapsed_time__2"!.ToLoroValueLike());
                                return map;
                            }

                            public ElapsedTime():this(InitializeMap())
                            {
                            }

                            public ElapsedTime(LoroMap values)
                            {
                                _map = values;
                                // The payload key is the same string as the tag "elapsed_time__2".
                                _ElapsedTime_ = new ComplexObservableProperty<Types.IElapsedTime>("elapsed_time__2", LoroMap, new EntityFactory());
                            }

                            public void Dispose()
                            {
                                _ElapsedTime_.Dispose();
                                LoroMap.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _ElapsedTime_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Registrations go to the current payload, as in StatusText.
                                _ElapsedTime_.Value.RegisterLinkedDisposable(disposable);
                            }

                            public IObservable<Unit> WhenChangeHappens => _ElapsedTime_.WhenChangeHappens;

                            public IObservable<Types.IElapsedTime> WhenValueChanges => _ElapsedTime_.WhenValueChanges;

                            public Types.IElapsedTime Value => _ElapsedTime_.Value;
                        }
#endif
#endregion
                    }
                    #endregion

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerColorThroughCaptureStatusTextTypes.cs
                    /// <summary>
                    /// The status-text payload has no fields of its own. Binding only swaps the
                    /// map, and diffs are ignored.
                    /// </summary>
                    internal sealed class StatusText : IStatusText, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private LoroMap _map;
                        private CompositeDisposable _linkedDisposables;

                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                        }

                        public StatusText() : this(new LoroMap())
                        {
                        }

                        public StatusText(LoroMap values)
                        {
                            _map = values;
                            _linkedDisposables = new CompositeDisposable();
                            // Merge with no sources gives a stream that completes without ever
                            // emitting. Subscribers never see a change from this payload.
                            WhenChangeHappens = Observable.Merge<Unit>();
                        }

                        /// <summary>
                        /// The map is disposed before the linked disposables, so registered
                        /// resources outlive the map only briefly during Dispose.
                        /// </summary>
                        public void Dispose()
                        {
                            LoroMap.Dispose();
                            _linkedDisposables.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _linkedDisposables.Add(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens { get; }
                    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerColorThroughCaptureStatusTextTypes.cs
                    /// <summary>
                    /// The elapsed-time payload holds only a timer format, stored under
                    /// "timer_format__1" in its own map.
                    /// </summary>
                    internal sealed class ElapsedTime : IElapsedTime, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private LoroMap _map;
                        private CompositeDisposable _linkedDisposables;
                        private ComplexObservableProperty<ITimer.Types.IFormat> TimerFormat_;

                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// TimerFormat_ must be rebound after _map is replaced, or it keeps reading
                        /// the old map.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            TimerFormat_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            TimerFormat_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        public ElapsedTime() : this(new LoroMap())
                        {
                        }

                        public ElapsedTime(LoroMap values)
                        {
                            _map = values;
                            TimerFormat_ = new ComplexObservableProperty<ITimer.Types.IFormat>("timer_format__1", LoroMap, new EntityFactory());
                            _linkedDisposables = new CompositeDisposable();
                            // A single-source merge. It is kept in the same shape as the
                            // multi-field entities so that further fields can be added to the
                            // list.
                            WhenChangeHappens = Observable.Merge(TimerFormat_.WhenChangeHappens);
                        }

                        /// <summary>
                        /// The child is released before the map it is bound to, and the linked
                        /// disposables go last.
                        /// </summary>
                        public void Dispose()
                        {
                            TimerFormat_.Dispose();
                            LoroMap.Dispose();
                            _linkedDisposables.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            TimerFormat_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _linkedDisposables.Add(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens { get; }

                        public IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat => TimerFormat_;
                    }
#endif
                }
                #endregion

                /// <summary>
                /// Holds whichever TextType union case is current. Replacing it changes which
                /// payload the capture status shows.
                /// </summary>
                IComplexObservableProperty<Types.ITextType> TextType { get; }
            }
#endregion

#region TimerText
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.TimerText.cs
            internal sealed partial class TimerText : ITimerText, IDiffReceiver
            {
                /// <summary>
                /// These accessors expose the private fields as read-only interfaces. Callers
                /// change values through the property objects and cannot replace the fields.
                /// </summary>
                public IObservableProperty<Guid?> TimerUuid => TimerUuid_;

                public IObservableProperty<string> TimerName => TimerName_;

                public IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat => TimerFormat_;

                public IObservableProperty<string> TimerFormatString => TimerFormatString_;

                /// <summary>
                /// The collection is exposed through IComplexCollection. Items are added and
                /// removed through it, not by swapping the collection.
                /// </summary>
                public IComplexCollection<IColorTrigger> ColorTriggers => ColorTriggers_;
            }
#endif
#endregion

                    }
                }
            }
        }
    }
}
