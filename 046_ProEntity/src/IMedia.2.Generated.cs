using Pro.Common;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Pro.Entity;

public partial interface IMedia
{
    public partial class Types
    {
        public partial interface IAudio
        {
            public partial class Types
            {
                public partial interface IChannel
                {
                    public partial class Types
                    {
                        public interface IOutput: IEntity, IDisposable {
                            IObservableProperty<int> ChannelIndex { get; }
                        }
                    }
                }
            }
        }
        public partial interface IDrawingProperties
        {
            public partial class Types
            {
                public enum NativeRotationType
                {
                    RotateStandard,
                    /// <summary>
                    /// Explicit values keep stored enums stable: reordering the members would
                    /// not change 90, 180 or 270.
                    /// </summary>
                    Rotate90 = 90,
                    Rotate180 = 180,
                    Rotate270 = 270,

                }
            }
        }
        public partial interface IMetadata
        {
            public partial class Types
            {
                public enum ColorFormat
                {
                    Unknown,
                    Sdr,
                    HdrRec2100Hlg,
                    HdrRec2100Pq,

                }
            }
        }
        public partial interface ITransportProperties
        {
            public partial class Types
            {
                public enum PlaybackBehavior
                {
                    Stop,
                    Loop,
                    LoopForCount,
                    LoopForTime,

                }
                public enum RetriggerSetting
                {
                    Unset,
                    Always,
                    Never,
                    Automatic,

                }
            }
        }
        public partial interface IVideoDevice
        {
            public partial class Types
            {
                public interface IAirCast: IEntity, IDisposable {
                    IObservableProperty<string> ServiceName { get; }
                    IObservableProperty<string> Password { get; }
                    IObservableProperty<bool?> PasswordEnabled { get; }
                }
                public enum Type
                {
                    Generic,
                    Directshow,
                    Blackmagic,
                    Aja,
                    Av,
                    Syphon,
                    Ndi,
                    Bluefish,
                    Aircast,

                }
            }
        }
        public partial interface IVideoProperties
        {
            public partial class Types
            {
                public enum EndBehavior
                {
                    Stop,
                    StopOnBlack,
                    StopOnClear,
                    FadeToBlack,
                    FadeToClear,

                }
                public enum FieldType
                {
                    Unknown,
                    Progressive,
                    InterlacedUpperFirst,
                    InterlacedLowerFirst,

                }
                public enum HardwareDecodingType
                {
                    Automatic,
                    /// <summary>
                    /// Automatic is 0 and Disabled is pinned to 2; the gap at 1 must stay free
                    /// so stored values keep their meaning.
                    /// </summary>
                    Disabled = 2,

                }
            }
        }
        public interface IAudioProperties: IEntity, IDisposable {
            IObservableProperty<double> Volume { get; }
            IComplexCollection<IMedia.Types.IAudio.Types.IChannel> AudioChannels { get; }
            IObservableProperty<bool> IsCustomMapping { get; }
        }
        public interface IAudioTypeProperties: IEntity, IDisposable {
            IComplexObservableProperty<IMedia.Types.IAudioProperties> Audio { get; }
            IComplexObservableProperty<IMedia.Types.ITransportProperties> Transport { get; }
            IComplexObservableProperty<IFileProperties> File { get; }
        }
        public interface IImageTypeProperties: IEntity, IDisposable {
            IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing { get; }
            IComplexObservableProperty<IFileProperties> File { get; }
        }
        public interface ILiveVideoProperties: IEntity, IDisposable {
            IObservableProperty<int> LiveVideoIndex { get; }
        }
        public interface ILiveVideoTypeProperties: IEntity, IDisposable {
            IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing { get; }
            IComplexObservableProperty<IMedia.Types.IAudioProperties> Audio { get; }
            IComplexObservableProperty<IMedia.Types.ILiveVideoProperties> LiveVideo { get; }
        }
        public interface IVideoTypeProperties: IEntity, IDisposable {
            IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing { get; }
            IComplexObservableProperty<IMedia.Types.IAudioProperties> Audio { get; }
            IComplexObservableProperty<IMedia.Types.ITransportProperties> Transport { get; }
            IComplexObservableProperty<IMedia.Types.IVideoProperties> Video { get; }
            IComplexObservableProperty<IFileProperties> File { get; }
        }
        public interface IWebContentTypeProperties: IEntity, IDisposable {
            IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing { get; }
            IObservableProperty<Url> Url { get; }
        }
        public enum ScaleAlignment
        {
            MiddleCenter,
            TopLeft,
            TopCenter,
            TopRight,
            MiddleRight,
            BottomRight,
            BottomCenter,
            BottomLeft,
            MiddleLeft,

        }
        public enum ScaleBehavior
        {
            Fit,
            Fill,
            Stretch,
            Custom,

        }
    }
}
