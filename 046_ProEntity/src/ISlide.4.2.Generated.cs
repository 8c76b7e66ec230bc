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
                        public partial interface ICaptureStatusText
                        {
                            public partial class Types
                            {
                                public interface IElapsedTime : IEntity
                                {
                                    IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat { get; }
                                }
                            }
                        }
                        public partial interface IPcoLive
                        {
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
                        public partial interface IPlaybackMarkerIdentifier
                        {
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
                        public partial interface IPlaybackMarkerText
                        {
                            public partial class Types
                            {
                                public interface IName : IEntity;
                                public interface ITime : IEntity
                                {
                                    IComplexObservableProperty<ITimer.Types.IFormat> Format { get; }
                                }
                            }
                        }
                        public partial interface IPlaylistItem
                        {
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
                        public partial interface IPresentation
                        {
                            public partial class Types
                            {
                                public enum PresentationSource
                                {
                                    Presentation,
                                    Announcement,
                                }
                            }
                        }
                        public partial interface IRssFeed
                        {
                            public partial class Types
                            {
                                public enum ContentType
                                {
                                    TitleOnly,
                                    TitleAndDescription,
                                }
                            }
                        }
                        public partial interface ISlideCount
                        {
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
                        public partial interface ISlideText
                        {
                            public partial class Types
                            {
                                public enum TextSourceOption
                                {
                                    Text,
                                    Notes,
                                    ElementMatchingName,
                                }
                            }
                        }
                        public partial interface ITicker
                        {
                            public partial class Types
                            {
                                public partial interface IRssType
                                {
                                    public partial class Types
                                    {
                                        public enum ContentType
                                        {
                                            TitleOnly,
                                            TitleAndDescription,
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
