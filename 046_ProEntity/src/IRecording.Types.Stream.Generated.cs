using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IRecording
{
    public partial class Types
    {
        public partial interface IStream
        {
            public partial class Types
            {
                public partial interface IDestination
                {
                    public partial class Types
                    {
                        public interface IResi : IEntity
                        {
                            IObservableProperty<System.Guid?> DestinationGroupId { get; }
                            IObservableProperty<System.Guid?> EncoderProfileId { get; }

                        }
                    }
                }
                public enum Codec
                {
                    Automatic,
                    H264,
                    H265,
                    Prores422Proxy,
                    Prores422Lt,
                    Prores422,
                    Prores422Hq,
                    Prores4444,
                    Prores4444Xq,
                    Hap,
                    HapAlpha,
                    HapQ,
                    HapQAlpha,
                    Notch,
                    H264Software,
                    H265Software,
                }
                public enum Container
                {
                    Unknown,
                    Mov,
                    Mp4,
                }
                public enum FrameRate
                {
                    Unknown,
                    _24,
                    _25,
                    _2997,
                    _30,
                    _50,
                    _5994,
                    _60,
                }
                public interface IDiskDestination : IEntity
                {
                    IObservableProperty<Url> Location { get; }
                    IObservableProperty<IStream.Types.Container> Container { get; }

                }
                public interface IEncoder : IEntity
                {
                    IObservableProperty<IStream.Types.Codec> Codec { get; }
                    IObservableProperty<uint> VideoWidth { get; }
                    IObservableProperty<uint> VideoHeight { get; }
                    IObservableProperty<bool> IsInterlaced { get; }
                    IObservableProperty<IStream.Types.FrameRate> FrameRate { get; }
                    IObservableProperty<uint> VideoBitrate { get; }
                    IObservableProperty<uint> AudioBitrate { get; }

                }
                public interface IOutputScreenSource : IEntity
                {
                    IObservableProperty<System.Guid?> ScreenId { get; }
                    IObservableProperty<string> ScreenName { get; }

                }
                public interface IRtmpDestination : IEntity
                {
                    IObservableProperty<string> Address { get; }
                    IObservableProperty<string> Key { get; }

                }
            }
        }
    }
}
