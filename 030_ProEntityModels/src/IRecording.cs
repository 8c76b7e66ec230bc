#pragma warning disable

using System.CodeDom.Compiler;
using System;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public interface IRecording :
        Pro.EntityFramework.IEntityObject<IRecording>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
    {
        public interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public interface IPreset :
                Pro.EntityFramework.IEntityObject<Types.IPreset>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
            {
                public IUUID Id
                {
                    get;
                    set;
                }
                public System.String Name
                {
                    get;
                    set;
                }
                Pro.EntityFramework.ICollectionField<Types.IStream> Streams { get; }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public interface ISettingsDocument :
                Pro.EntityFramework.IEntityObject<Types.ISettingsDocument>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
            {
                Pro.EntityFramework.ICollectionField<Types.IStream> Streams { get; }
                Pro.EntityFramework.ICollectionField<Types.IPreset> Presets { get; }
                public Types.IPreset ActivePreset
                {
                    get;
                    set;
                }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public interface IStream :
                Pro.EntityFramework.IEntityObject<IRecording.Types.IStream>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
            {
                public IUUID Id
                {
                    get;
                    set;
                }
                public IRecording.Types.IStream.Types.IEncoder Encoder
                {
                    get;
                    set;
                }
                Pro.EntityFramework.ICollectionField<IRecording.Types.IStream.Types.IDestination> Destinations { get; }
                Pro.EntityFramework.ICollectionField<IDigitalAudio.Types.IDevice.Types.IMap> AudioMap { get; }
                public System.Boolean Isaudiocustommapped
                {
                    get;
                    set;
                }
                public IRecording.Types.IStream.Types.ISourceUnion Source
                {
                    get;
                }

                public interface Types
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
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

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum Container
                    {
                        Unknown,
                        Mov,
                        Mp4,
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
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

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public interface IDestination :
                        Pro.EntityFramework.IEntityObject<IRecording.Types.IStream.Types.IDestination>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
                    {
                        public IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion _Destination
                        {
                            get;
                        }

                        public interface Types
                        {
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            public interface IDestinationUnion :
                                Pro.EntityFramework.IUnionField<IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType>, Pro.EntityFramework.IUnionField, System.ComponentModel.INotifyPropertyChanged
                            {
                                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                public enum DestinationType
                                {
                                    None,
                                    Disk,
                                    Rtmp,
                                    Resi,
                                }

                                public IRecording.Types.IStream.Types.IDiskDestination Disk
                                {
                                    get;
                                    set;
                                }
                                public IRecording.Types.IStream.Types.IRTMPDestination Rtmp
                                {
                                    get;
                                    set;
                                }
                                public IRecording.Types.IStream.Types.IDestination.Types.IResi Resi
                                {
                                    get;
                                    set;
                                }
                            }

                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            public interface IResi :
                                Pro.EntityFramework.IEntityObject<IRecording.Types.IStream.Types.IDestination.Types.IResi>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
                            {
                                public IUUID DestinationGroupId
                                {
                                    get;
                                    set;
                                }
                                public IUUID EncoderProfileId
                                {
                                    get;
                                    set;
                                }
                            }
                        }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public interface IDiskDestination :
                        Pro.EntityFramework.IEntityObject<IRecording.Types.IStream.Types.IDiskDestination>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
                    {
                        public IURL Location
                        {
                            get;
                            set;
                        }
                        public IRecording.Types.IStream.Types.Container Container
                        {
                            get;
                            set;
                        }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public interface IEncoder :
                        Pro.EntityFramework.IEntityObject<IRecording.Types.IStream.Types.IEncoder>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
                    {
                        public IRecording.Types.IStream.Types.Codec Codec
                        {
                            get;
                            set;
                        }
                        public System.UInt32 VideoWidth
                        {
                            get;
                            set;
                        }
                        public System.UInt32 VideoHeight
                        {
                            get;
                            set;
                        }
                        public System.Boolean IsInterlaced
                        {
                            get;
                            set;
                        }
                        public IRecording.Types.IStream.Types.FrameRate Framerate
                        {
                            get;
                            set;
                        }
                        public System.UInt32 VideoBitrate
                        {
                            get;
                            set;
                        }
                        public System.UInt32 AudioBitrate
                        {
                            get;
                            set;
                        }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public interface IOutputScreenSource :
                        Pro.EntityFramework.IEntityObject<IRecording.Types.IStream.Types.IOutputScreenSource>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
                    {
                        public IUUID ScreenId
                        {
                            get;
                            set;
                        }
                        public System.String ScreenName
                        {
                            get;
                            set;
                        }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public interface IRTMPDestination :
                        Pro.EntityFramework.IEntityObject<IRecording.Types.IStream.Types.IRTMPDestination>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
                    {
                        public System.String Address
                        {
                            get;
                            set;
                        }
                        public System.String Key
                        {
                            get;
                            set;
                        }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public interface ISourceUnion :
                        Pro.EntityFramework.IUnionField<IRecording.Types.IStream.Types.ISourceUnion.SourceType>, Pro.EntityFramework.IUnionField, System.ComponentModel.INotifyPropertyChanged
                    {
                        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        public enum SourceType
                        {
                            None,
                            OutputScreen = 2,
                        }

                        public IRecording.Types.IStream.Types.IOutputScreenSource OutputScreen
                        {
                            get;
                            set;
                        }
                    }
                }
            }
        }
    }
}
