#nullable enable

using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System.CodeDom.Compiler;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class VideoInput : EntityBase<IVideoInput>, IVideoInput
    {
        #region Public Properties

        public IUUID? Uuid
        {
            get => GetEntity<IUUID>(nameof(Uuid));
            set => SetEntity(nameof(Uuid), value);
        }

        public string? UserDescription
        {
            get => GetString(nameof(UserDescription));
            set => SetValue(nameof(UserDescription), value);
        }

        public IMedia.Types.IVideoDevice? VideoInputDevice
        {
            get => GetEntity<IMedia.Types.IVideoDevice>(nameof(VideoInputDevice));
            set => SetEntity(nameof(VideoInputDevice), value);
        }

        public IColor? DisplayColor
        {
            get => GetEntity<IColor>(nameof(DisplayColor));
            set => SetEntity(nameof(DisplayColor), value);
        }

        public IURL? ThumbnailPath
        {
            get => GetEntity<IURL>(nameof(ThumbnailPath));
            set => SetEntity(nameof(ThumbnailPath), value);
        }

        public IVideoInput.Types.AudioDeviceType AudioType
        {
            get => GetEnum<IVideoInput.Types.AudioDeviceType>(nameof(AudioType));
            set => SetEnum(nameof(AudioType), value);
        }

        public AlphaType AlphaType
        {
            get => GetEnum<AlphaType>(nameof(AlphaType));
            set => SetEnum(nameof(AlphaType), value);
        }

        public IVideoInput.Types.IAltAudioSourceUnion AltAudioSource { get; }

        #endregion

        #region Public Constructors

        public VideoInput(bool enableCRDT) :
            base(enableCRDT, () => new VideoInput(enableCRDT))
        {
            AltAudioSource = CreateUnion<Types.AltAudioSourceUnion, IVideoInput.Types.IAltAudioSourceUnion.AltAudioSourceType>(nameof(AltAudioSource));
            FinalizeSetup();
        }

        #endregion

        #region Protected Methods

        protected override string PropNameToKey(string propName) =>
            propName switch
            {
                nameof(Uuid) => "uuid__1",
                nameof(UserDescription) => "user_description__2",
                nameof(VideoInputDevice) => "video_input_device__3",
                nameof(DisplayColor) => "display_color__4",
                nameof(ThumbnailPath) => "thumbnail_path__5",
                nameof(AudioType) => "audio_type__8",
                nameof(AlphaType) => "alpha_type__9",
                nameof(AltAudioSource) => "AltAudioSource__union",
                _ => throw new InvalidOperationException("Unknown property name"),
            };

        protected override string? KeyToPropName(string key) =>
            key switch
            {
                "uuid__1" => nameof(Uuid),
                "user_description__2" => nameof(UserDescription),
                "video_input_device__3" => nameof(VideoInputDevice),
                "display_color__4" => nameof(DisplayColor),
                "thumbnail_path__5" => nameof(ThumbnailPath),
                "audio_type__8" => nameof(AudioType),
                "alpha_type__9" => nameof(AlphaType),
                "AltAudioSource__union" => nameof(AltAudioSource),
                _ => null,
            };

        protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
            propName switch
            {
                nameof(UserDescription) => value as string,
                nameof(AudioType) => value is long lng0 ? (System.Nullable<global::Pro.EntityModels.IVideoInput.Types.AudioDeviceType>)(int)lng0 : null,
                nameof(AlphaType) => value is long lng1 ? (System.Nullable<global::Pro.EntityModels.AlphaType>)(int)lng1 : null,
                nameof(Uuid) => new UUID(enableCRDT),
                nameof(VideoInputDevice) => new Media.Types.VideoDevice(enableCRDT),
                nameof(DisplayColor) => new Color(enableCRDT),
                nameof(ThumbnailPath) => new URL(enableCRDT),
                _ => null,
            };
        #endregion
        #region Types

        internal interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public class AltAudioSourceUnion : UnionFieldBase<IVideoInput.Types.IAltAudioSourceUnion.AltAudioSourceType>, IVideoInput.Types.IAltAudioSourceUnion
            {
                #region Public Properties

                public IDigitalAudio.Types.IDevice? AudioDevice
                {
                    get => GetEntity<IDigitalAudio.Types.IDevice>(nameof(AudioDevice));
                    set => SetEntity(nameof(AudioDevice), value);
                }

                public IMedia.Types.IVideoDevice? VideoDevice
                {
                    get => GetEntity<IMedia.Types.IVideoDevice>(nameof(VideoDevice));
                    set => SetEntity(nameof(VideoDevice), value);
                }

                #endregion

                #region Public Constructors

                public AltAudioSourceUnion() : base(IVideoInput.Types.IAltAudioSourceUnion.AltAudioSourceType.None, "__tag")
                {
                }

                #endregion

                #region Protected Methods

                protected override string PropNameToKey(string propName) =>
                    propName switch
                    {
                        nameof(AudioDevice) => "audio_device__6",
                        nameof(VideoDevice) => "video_device__7",
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };

                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "audio_device__6" => nameof(AudioDevice),
                        "video_device__7" => nameof(VideoDevice),
                        _ => null,
                    };

                protected override IVideoInput.Types.IAltAudioSourceUnion.AltAudioSourceType PropNameToType(string propName) =>
                    propName switch
                    {
                        nameof(AudioDevice) => IVideoInput.Types.IAltAudioSourceUnion.AltAudioSourceType.AudioDevice,
                        nameof(VideoDevice) => IVideoInput.Types.IAltAudioSourceUnion.AltAudioSourceType.VideoDevice,
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };

                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
                    propName switch
                    {
                        nameof(AudioDevice) => new DigitalAudio.Types.Device(enableCRDT),
                        nameof(VideoDevice) => new Media.Types.VideoDevice(enableCRDT),
                        _ => null,
                    };
                #endregion
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum AudioDeviceType
            {
                Default,
                None,
                Alternate,
            }
        }
        #endregion
    }
}
