using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using static Pro.Entity.Extensions.ValueOrContainerExtensions;
using static Pro.Entity.Extensions.StringExtensions;

namespace Pro.Entity;

public partial interface ISlide : IEntity
{
    public partial class Types
    {
        public partial interface IElement : IEntity
        {
            public partial class Types
            {
                public partial interface IDataLink : IEntity
                {
                    public partial class Types
                    {
                        public partial interface ICaptureStatusText : IEntity
                        {
                            public partial class Types
                            {
                                public partial interface ITextType : IEntity
                                {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICaptureStatusText.cs
                                    internal partial class ElapsedTime : ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IElapsedTime, IInternalEntity
                                    {
                                        /// <summary>
                                        /// Replaces the whole elapsed-time value held by this
                                        /// variant.
                                        /// </summary>
                                        public void Set(ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime value)
                                        {
                                            _ElapsedTime_.Set(value);
                                        }
                                    }
#endif
                                }

                                public interface IElapsedTime : IEntity
                                {
                                    IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat { get; }
                                }
                            }
                        }

                        public partial interface IPcoLive : IEntity
                        {
                            IObservableProperty<Types.Theme> Theme { get; }
                            IObservableProperty<Types.CountdownType> CountdownType { get; }

                            public partial class Types
                            {
                                public enum Theme
                                {
                                    PcoliveThemeLight,
                                    PcoliveThemeDark,
                                }

                                public enum CountdownType
                                {
                                    FullItemLength,
                                    EndItemOnTime,
                                    EndServiceOnTime,
                                }
                            }
                        }

                        public partial interface IPlaybackMarkerIdentifier : IEntity
                        {
                            IObservableProperty<Types.Destination> Destination { get; }
                            IObservableProperty<Types.Type> Type { get; }

                            IObservableProperty<string?> Name { get; }

                            public partial class Types
                            {
                                public enum Destination
                                {
                                    PlaybackMarkerDestinationPresentation,
                                    PlaybackMarkerDestinationAnnouncement,
                                    PlaybackMarkerDestinationAudio,
                                }

                                public enum Type
                                {
                                    PlaybackMarkerIdentifierFirst,
                                    PlaybackMarkerIdentifierPrevious,
                                    PlaybackMarkerIdentifierNext,
                                    PlaybackMarkerIdentifierLast,
                                    PlaybackMarkerIdentifierName,
                                }
                            }
                        }

                        public partial interface IPlaybackMarkerText : IEntity
                        {
                            IComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier> Identifier { get; }
                            IObservableProperty<bool> ShouldUseMarkerColor { get; }

                            IComplexObservableProperty<Types.ITextType> TextType { get; }

                            public partial class Types
                            {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerColorThroughCaptureStatusTextTypes.cs
                                /// <summary>
                                /// Entity with no properties. OnDiff ignores every diff and
                                /// WhenChangeHappens completes without emitting, so subscribers
                                /// never see a change from this entity.
                                /// </summary>
                                internal sealed class Name : ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName, IInternalEntity
                                {
                                    private LoroMap _map;
                                    private CompositeDisposable _linkedDisposables;

                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// With no properties, both map updates only swap the stored
                                    /// map reference.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value) => _map = value;
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value) => _map = value;

                                    public Name() : this(new LoroMap())
                                    {
                                    }

                                    public Name(LoroMap values)
                                    {
                                        _map = values;
                                        _linkedDisposables = new();

                                        WhenChangeHappens = Observable.Empty<Unit>();
                                    }

                                    /// <summary>
                                    /// The map is disposed before the linked disposables. Anything
                                    /// registered here must not need the map while it is being
                                    /// disposed.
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

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerTextTickerAndVisibilityLinkTypes.cs
                                /// <summary>
                                /// Holds a single timer format, stored under the key "format__1".
                                /// </summary>
                                internal sealed class Time : ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime, IInternalEntity
                                {
                                    private LoroMap _map;
                                    private CompositeDisposable _linkedDisposables;
                                    private ComplexObservableProperty<ITimer.Types.IFormat> Format_;

                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Rebinds the format property to the new map as well;
                                    /// otherwise it would keep reading and writing the old map.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        Format_.UpdateMap(_map);
                                    }

                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        Format_.UpdateMapOnInternalMapUpdate(_map);
                                    }

                                    public Time() : this(new LoroMap())
                                    {
                                    }

                                    /// <summary>
                                    /// _map is set first because the Format_ property is bound
                                    /// through the LoroMap getter.
                                    /// </summary>
                                    public Time(LoroMap values)
                                    {
                                        _map = values;
                                        Format_ = new ComplexObservableProperty<ITimer.Types.IFormat>("format__1", LoroMap, new EntityFactory());
                                        _linkedDisposables = new();

                                        // The entity-level change stream is the merge of its
                                        // property streams. A property added later must also be
                                        // added here, or its changes go unreported.
                                        WhenChangeHappens = Observable.Merge(
                                            Format_.WhenChangeHappens
                                        );
                                    }

                                    /// <summary>
                                    /// Properties are disposed first, then the map they use, then
                                    /// the linked disposables.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        Format_.Dispose();
                                        LoroMap.Dispose();
                                        _linkedDisposables.Dispose();
                                    }

                                    /// <summary>
                                    /// Each diff is forwarded to every property. Each property
                                    /// decides whether the path concerns it.
                                    /// </summary>
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        Format_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        _linkedDisposables.Add(disposable);
                                    }

                                    public IObservable<Unit> WhenChangeHappens { get; }

                                    public IComplexObservableProperty<ITimer.Types.IFormat> Format => Format_;
                                }
                                /// <summary>
                                /// Picks the variant class for a text-type map by reading its
                                /// "__tag" entry. Any tag other than "name__2" or "time__3", or a
                                /// missing tag, yields null rather than a default, so callers must
                                /// handle the null case themselves.
                                /// </summary>
                                internal class TextTypeFactory : IUnionValueFactory<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType>
                                {
                                    public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType? CreateInstance(LoroMap map)
                                    {
                                        // The tag strings must stay identical to those written by
                                        // CreateDefault and by the variants' InitializeMap, or
                                        // stored maps stop resolving to a variant.
                                        return map.Get("__tag").ToStringValue() switch
                                        {
                                            "name__2" => new ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType.Name(map),
                                            "time__3" => new ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType.Time(map),
                                            _ => null,
                                        };
                                    }

                                    public String SelectionKey => "__tag";
                                    /// <summary>
                                    /// Writes the "name__2" tag into the given map before wrapping
                                    /// it, so a later CreateInstance on the same map resolves to
                                    /// the same Name variant. The tag is overwritten if one was
                                    /// already present.
                                    /// </summary>
                                    public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType CreateDefault(LoroMap map)
                                    {
                                        map.Insert("__tag", "name__2".ToLoroValueLike());

                                        return new ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType.Name(map);
                                    }
                                }
#endif


                                public partial interface ITextType : IEntity
                                {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaybackMarkerText.cs
                                    internal class Name : ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType.IName, IInternalEntity
                                    {
                                        private LoroMap _map;
                                        private ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName> _Name_;

                                        public LoroMap LoroMap => _map;

                                        public void UpdateMap(LoroMap value)
                                        {
                                            _map = value;
                                            _Name_.UpdateMap(_map);
                                        }

                                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                        {
                                            _map = value;
                                            _Name_.UpdateMapOnInternalMapUpdate(_map);
                                        }

                                        /// <summary>
                                        /// Tags a fresh map as "name__2" so that an instance made
                                        /// with the parameterless constructor is recognised by
                                        /// TextTypeFactory.CreateInstance.
                                        /// </summary>
                                        static LoroMap InitializeMap()
                                        {
                                            var map = new LoroMap();
                                            map.Insert("__tag", "name__2".ToLoroValueLike());
                                            return map;
                                        }

                                        public Name() : this(InitializeMap())
                                        {
                                        }

                                        /// <summary>
                                        /// _map must be assigned before the property is created,
                                        /// because the property is bound through the LoroMap
                                        /// getter, which reads _map.
                                        /// </summary>
                                        public Name(LoroMap values)
                                        {
                                            _map = values;
                                            // The payload is stored under the same key as the tag
                                            // value, "name__2". Renaming either string alone would
                                            // leave existing documents unreadable as this variant.
                                            _Name_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName>("name__2", LoroMap, new EntityFactory());
                                        }

                                        /// <summary>
                                        /// Disposes the property before the shared map it reads
                                        /// from.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _Name_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            _Name_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// Linked disposables are handed to the payload entity
                                        /// instead of being held here, so they are released only
                                        /// when the payload is disposed.
                                        /// </summary>
                                        public void RegisterLinkedDisposable(IDisposable disposable)
                                        {
                                            _Name_.Value.RegisterLinkedDisposable(disposable);
                                        }

                                        /// <summary>
                                        /// Change and value notifications come straight from the
                                        /// single payload property; this wrapper adds no events of
                                        /// its own.
                                        /// </summary>
                                        public IObservable<Unit> WhenChangeHappens => _Name_.WhenChangeHappens;
                                        public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName?> WhenValueChanges => _Name_.WhenValueChanges;
                                        public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName? Value => _Name_.Value;
                                        public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName value) => _Name_.Set(value);
                                    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaybackMarkerText.cs
                                    internal class Time : ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType.ITime, IInternalEntity
                                    {
                                        private LoroMap _map;
                                        private ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime> _Time_;

                                        public LoroMap LoroMap => _map;

                                        public void UpdateMap(LoroMap value)
                                        {
                                            _map = value;
                                            _Time_.UpdateMap(_map);
                                        }

                                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                        {
                                            _map = value;
                                            _Time_.UpdateMapOnInternalMapUpdate(_map);
                                        }

                                        /// <summary>
                                        /// Tags a fresh map as "time__3" so that an instance made
                                        /// with the parameterless constructor is recognised by
                                        /// TextTypeFactory.CreateInstance.
                                        /// </summary>
                                        static LoroMap InitializeMap()
                                        {
                                            var map = new LoroMap();
                                            map.Insert("__tag", "time__3".ToLoroValueLike());
                                            return map;
                                        }

                                        public Time() : this(InitializeMap())
                                        {
                                        }

                                        public Time(LoroMap values)
                                        {
                                            _map = values;
                                            // As with Name, the payload key matches the tag value
                                            // "time__3".
                                            _Time_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime>("time__3", LoroMap, new EntityFactory());
                                        }

                                        public void Dispose()
                                        {
                                            _Time_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            _Time_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// Linked disposables are owned by the payload entity, not
                                        /// by this wrapper.
                                        /// </summary>
                                        public void RegisterLinkedDisposable(IDisposable disposable)
                                        {
                                            _Time_.Value.RegisterLinkedDisposable(disposable);
                                        }

                                        public IObservable<Unit> WhenChangeHappens => _Time_.WhenChangeHappens;
                                        public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime?> WhenValueChanges => _Time_.WhenValueChanges;
                                        public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime? Value => _Time_.Value;
                                        public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime value) => _Time_.Set(value);
                                    }
#endif
                                }

                                public interface IName : IEntity;

                                public interface ITime : IEntity
                                {
                                    IComplexObservableProperty<ITimer.Types.IFormat> Format { get; }
                                }
                            }
                        }

                        public partial interface IPlaylistItem : IEntity
                        {
                            IObservableProperty<Types.PlaylistItemSourceType> PlaylistItemSource { get; }
                            IObservableProperty<bool> ShowArrangement { get; }

                            public partial class Types
                            {
                                public enum PlaylistItemSourceType
                                {
                                    Current,
                                    Next,
                                    CurrentHeader,
                                    NextHeader,
                                    ParentPlaylist,
                                }
                            }
                        }

                        public partial interface IPresentation : IEntity
                        {
                            IObservableProperty<Types.PresentationSource> PresentationSource { get; }

                            public partial class Types
                            {
                                public enum PresentationSource
                                {
                                    Presentation,
                                    Announcement,
                                }
                            }
                        }

                        public partial interface IRssFeed : IEntity
                        {
                            IObservableProperty<Url> Url { get; }
                            IObservableProperty<Types.ContentType> Content { get; }
                            IObservableProperty<string?> TextDelimiter { get; }

                            public partial class Types
                            {
                                public enum ContentType
                                {
                                    TitleOnly,
                                    TitleAndDescription,
                                }
                            }
                        }

                        public partial interface ISlideCount : IEntity
                        {
                            IObservableProperty<Types.SlideCountSourceType> SlideCountSourceType { get; }

                            public partial class Types
                            {
                                public enum SlideCountSourceType
                                {
                                    Current,
                                    Remaining,
                                    Total,
                                }
                            }
                        }

                        public interface ISlideText : IEntity
                        {
                            IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType> SourceSlide { get; }
                            IObservableProperty<Types.TextSourceOption> SourceOption { get; }

                            IObservableProperty<bool> PreserveNotesFormat { get; }

                            IObservableProperty<string?> NameToMatch { get; }

#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no ElementTextTransform
                            IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.Types.TextTransformOption> ElementTextTransform { get; }
#endif

                            public class Types
                            {
                                public enum TextSourceOption
                                {
                                    Text,
                                    Notes,
                                    ElementMatchingName,
                                }
                            }
                        }

                        public partial interface ITicker : IEntity
                        {
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no PlayRate
                            IObservableProperty<double> PlayRate { get; }
#endif
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no ShouldLoop
                            IObservableProperty<bool> ShouldLoop { get; }
#endif
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no LoopDelay
                            IObservableProperty<double> LoopDelay { get; }
#endif
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no TextDelimiter
                            IObservableProperty<string?> TextDelimiter { get; }
#endif

#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no SourceType
                            IComplexObservableProperty<Types.ISourceType> SourceType { get; }
#endif

                            public partial class Types
                            {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerTextTickerAndVisibilityLinkTypes.cs
                                /// <summary>
                                /// File source for a ticker: a single URL, stored under "url__1"
                                /// and converted with UrlExtension's serializer pair.
                                /// </summary>
                                internal sealed class FileType : ITicker.Types.IFileType, IInternalEntity
                                {
                                    private LoroMap _map;
                                    private CompositeDisposable _linkedDisposables;
                                    private AtomicObservableProperty<Url> Url_;

                                    public LoroMap LoroMap => _map;

                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        Url_.UpdateMap(_map);
                                    }

                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        Url_.UpdateMapOnInternalMapUpdate(_map);
                                    }

                                    public FileType() : this(new LoroMap())
                                    {
                                    }

                                    /// <summary>
                                    /// The property keys are the names under which values live in
                                    /// the shared document. Changing a key means values already
                                    /// stored under the old key are no longer found.
                                    /// </summary>
                                    public FileType(LoroMap values)
                                    {
                                        _map = values;
                                        Url_ = new AtomicObservableProperty<global::Url>("url__1", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
                                        _linkedDisposables = new();

                                        WhenChangeHappens = Observable.Merge(
                                            Url_.WhenChangeHappens
                                        );
                                    }

                                    public void Dispose()
                                    {
                                        Url_.Dispose();
                                        LoroMap.Dispose();
                                        _linkedDisposables.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        Url_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        _linkedDisposables.Add(disposable);
                                    }

                                    public IObservable<Unit> WhenChangeHappens { get; }

                                    public IObservableProperty<global::Url> Url => Url_;
                                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerTextTickerAndVisibilityLinkTypes.cs
                                /// <summary>
                                /// RSS source for a ticker: a URL under "url__1" and a content
                                /// choice under "content__2", both kept in the same map.
                                /// </summary>
                                internal sealed class RssType : ITicker.Types.IRssType, IInternalEntity
                                {
                                    private LoroMap _map;
                                    private CompositeDisposable _linkedDisposables;
                                    private AtomicObservableProperty<Url> Url_;
                                    private EnumObservableProperty<IRssType.Types.ContentType> Content_;

                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Both properties must be rebound together so that they keep
                                    /// sharing the same map.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        Url_.UpdateMap(_map);
                                        Content_.UpdateMap(_map);
                                    }

                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        Url_.UpdateMapOnInternalMapUpdate(_map);
                                        Content_.UpdateMapOnInternalMapUpdate(_map);
                                    }

                                    public RssType() : this(new LoroMap())
                                    {
                                    }

                                    public RssType(LoroMap values)
                                    {
                                        _map = values;
                                        Url_ = new AtomicObservableProperty<global::Url>("url__1", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
                                        Content_ = new EnumObservableProperty<IRssType.Types.ContentType>("content__2", LoroMap);
                                        _linkedDisposables = new();

                                        // A change to either the URL or the content type is
                                        // reported on the single merged stream.
                                        WhenChangeHappens = Observable.Merge(
                                            Url_.WhenChangeHappens,
                                            Content_.WhenChangeHappens
                                        );
                                    }

                                    /// <summary>
                                    /// Properties are disposed before the shared map, and the
                                    /// linked disposables last.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        Url_.Dispose();
                                        Content_.Dispose();
                                        LoroMap.Dispose();
                                        _linkedDisposables.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        Url_.OnDiff(path, diff);
                                        Content_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        _linkedDisposables.Add(disposable);
                                    }

                                    public IObservable<Unit> WhenChangeHappens { get; }

                                    public IObservableProperty<global::Url> Url => Url_;
                                    public IObservableProperty<IRssType.Types.ContentType> Content => Content_;
                                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerTextTickerAndVisibilityLinkTypes.cs
                                /// <summary>
                                /// Plain-text source for a ticker, stored under "text__1".
                                /// </summary>
                                internal sealed class TextType : ITicker.Types.ITextType, IInternalEntity
                                {
                                    private LoroMap _map;
                                    private CompositeDisposable _linkedDisposables;
                                    private StringObservableProperty Text_;

                                    public LoroMap LoroMap => _map;

                                    public void UpdateMap(LoroMap value)
                                    {
                                        _map = value;
                                        Text_.UpdateMap(_map);
                                    }

                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        _map = value;
                                        Text_.UpdateMapOnInternalMapUpdate(_map);
                                    }

                                    public TextType() : this(new LoroMap())
                                    {
                                    }

                                    public TextType(LoroMap values)
                                    {
                                        _map = values;
                                        Text_ = new StringObservableProperty("text__1", LoroMap);
                                        _linkedDisposables = new();

                                        WhenChangeHappens = Observable.Merge(
                                            Text_.WhenChangeHappens
                                        );
                                    }

                                    public void Dispose()
                                    {
                                        Text_.Dispose();
                                        LoroMap.Dispose();
                                        _linkedDisposables.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        Text_.OnDiff(path, diff);
                                    }

                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        _linkedDisposables.Add(disposable);
                                    }

                                    public IObservable<Unit> WhenChangeHappens { get; }

                                    public IObservableProperty<string> Text => Text_;
                                }
#endif

#if LEGACY_ENTITY_GENERATION // factory of the map-only generation; builds the union case wrappers left out below
                                /// <summary>
                                /// Picks the ticker source variant from the "__tag" entry. Unknown
                                /// or missing tags yield null.
                                /// </summary>
                                internal class SourceTypeFactory : IUnionValueFactory<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceType>
                                {
                                    public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceType? CreateInstance(LoroMap map)
                                    {
                                        return map.Get("__tag").ToStringValue() switch
                                        {
                                            "text_type__1" => new ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceType.TextType(map),
                                            "rss_type__2" => new ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceType.RssType(map),
                                            "file_type__3" => new ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceType.FileType(map),
                                            _ => null,
                                        };
                                    }

                                    public String SelectionKey => "__tag";
                                    /// <summary>
                                    /// The default source is text. Its tag is written into the map
                                    /// first, so the map resolves to TextType on later reads.
                                    /// </summary>
                                    public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceType CreateDefault(LoroMap map)
                                    {
                                        map.Insert("__tag", "text_type__1".ToLoroValueLike());

                                        return new ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceType.TextType(map);
                                    }
                                }
#endif

                                public partial interface IRssType : IEntity
                                {
                                    IObservableProperty<Url> Url { get; }
                                    IObservableProperty<Types.ContentType> Content { get; }

                                    public partial class Types
                                    {
                                        public enum ContentType
                                        {
                                            TitleOnly,
                                            TitleAndDescription,
                                        }
                                    }
                                }

                                public partial interface ISourceType : IEntity
                                {
#if LEGACY_ENTITY_GENERATION // union case wrapper of the map-only generation (implements ISourceType.I*Type, which no generation declares)
                                    internal partial class TextType : ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceType.ITextType, IInternalEntity
                                    {
                                        private LoroMap _map;
                                        private ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType> _TextType_;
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
