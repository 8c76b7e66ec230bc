/*
 * Video input entity holding a UUID, description, device, display color, thumbnail URL, two enum
 * settings and an alternate audio source that is either an audio device or a video device. Every
 * property goes through the EntityBase helpers by name, and the PropNameToKey and KeyToPropName
 * switches translate those names to stored keys and back. The nested SettingsDocument holds an
 * array of inputs. AltAudioSourceUnion keeps its own key maps plus a map from member name to its
 * AltAudioSourceType tag.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl
{
    internal class VideoInput : Pro.EntityFramework.Impl.EntityBase, IVideoInput, IEntityObject
    {
        public IUUID Uuid
        {
            get => GetEntity<IUUID>("Uuid");
            set => SetEntity("Uuid", value);
        }
        public string UserDescription
        {
            get => GetString("UserDescription");
            set => SetValue("UserDescription", value);
        }
        public IMedia.Types.IVideoDevice VideoInputDevice
        {
            get => GetEntity<IMedia.Types.IVideoDevice>("VideoInputDevice");
            set => SetEntity("VideoInputDevice", value);
        }
        public IColor DisplayColor
        {
            get => GetEntity<IColor>("DisplayColor");
            set => SetEntity("DisplayColor", value);
        }
        public IURL ThumbnailPath
        {
            get => GetEntity<IURL>("ThumbnailPath");
            set => SetEntity("ThumbnailPath", value);
        }
        /// <summary>
        /// Enum properties use GetEnum and SetEnum rather than the entity or string helpers used
        /// above.
        /// </summary>
        public IVideoInput.Types.AudioDeviceType AudioType
        {
            get => GetEnum<IVideoInput.Types.AudioDeviceType>("AudioType");
            set => SetEnum("AudioType", value);
        }
        public AlphaType AlphaType
        {
            get => GetEnum<AlphaType>("AlphaType");
            set => SetEnum("AlphaType", value);
        }
        /// <summary>
        /// Get-only because the union object is built once in the constructor; callers set
        /// AudioDevice or VideoDevice on it rather than replacing it.
        /// </summary>
        public IVideoInput.Types.IAltAudioSourceUnion AltAudioSource { get; }

        public VideoInput(bool enableCRDT) : base(enableCRDT)
        {
            AltAudioSource = CreateUnion<Types.AltAudioSourceUnion>("AltAudioSource");
        }

        /// <summary>
        /// The key suffixes jump from 5 to 8, and suffixes 6 and 7 appear on the
        /// AltAudioSourceUnion member keys instead. An unlisted name throws
        /// InvalidOperationException.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                "Uuid" => "uuid__1",
                "UserDescription" => "user_description__2",
                "VideoInputDevice" => "video_input_device__3",
                "DisplayColor" => "display_color__4",
                "ThumbnailPath" => "thumbnail_path__5",
                "AudioType" => "audio_type__8",
                "AlphaType" => "alpha_type__9",
                "AltAudioSource" => "AltAudioSource__union",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }

        /// <summary>
        /// Inverse of PropNameToKey, e.g. alpha_type__9 gives AlphaType and AltAudioSource__union
        /// gives the union property; an unknown key yields null instead of throwing.
        /// </summary>
        protected override string? KeyToPropName(string key)
        {
            return key switch
            {
                "uuid__1" => "Uuid",
                "user_description__2" => "UserDescription",
                "video_input_device__3" => "VideoInputDevice",
                "display_color__4" => "DisplayColor",
                "thumbnail_path__5" => "ThumbnailPath",
                "audio_type__8" => "AudioType",
                "alpha_type__9" => "AlphaType",
                "AltAudioSource__union" => "AltAudioSource",
                _ => null
            };
        }

		public class Types
		{
			/// <summary>
			/// Entity wrapping a list of video inputs under a single Inputs property, with its own
			/// one-entry key maps.
			/// </summary>
			internal class SettingsDocument : EntityBase, IVideoInput.Types.ISettingsDocument, IEntityObject
			{
				public IArrayField<IVideoInput> Inputs { get; }

				public SettingsDocument(bool enableCRDT) : base(enableCRDT)
				{
					// The array field is created once here, so Inputs keeps one instance for the
					// entity's lifetime and callers modify its contents.
					Inputs = CreateArray<IVideoInput>("Inputs");
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Inputs" => "inputs__1",
						_ => throw new InvalidOperationException("Unknown property name")
					};
				}

				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"inputs__1" => "Inputs",
						_ => null
					};
				}
			}
            public class AltAudioSourceUnion : UnionFieldBase<IVideoInput.Types.IAltAudioSourceUnion.AltAudioSourceType>, IVideoInput.Types.IAltAudioSourceUnion
            {
                public IDigitalAudio.Types.IDevice AudioDevice
                {
                    get => GetEntity<IDigitalAudio.Types.IDevice>("AudioDevice");
                    set => SetEntity("AudioDevice", value);
                }
                public IMedia.Types.IVideoDevice VideoDevice
                {
                    get => GetEntity<IMedia.Types.IVideoDevice>("VideoDevice");
                    set => SetEntity("VideoDevice", value);
                }
                /// <summary>
                /// Starts the tag at AltAudioSourceType.None and passes the string __tag to the
                /// base class along with it.
                /// </summary>
                public AltAudioSourceUnion()
                    : base(IVideoInput.Types.IAltAudioSourceUnion.AltAudioSourceType.None, "__tag")
                { }
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "AudioDevice" => "audio_device__6",
                        "VideoDevice" => "video_device__7",
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };
                }
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "audio_device__6" => "AudioDevice",
                        "video_device__7" => "VideoDevice",
                        _ => null
                    };
                }
                /// <summary>
                /// Maps a member name to the tag value that marks it, e.g. VideoDevice gives
                /// AltAudioSourceType.VideoDevice; None is never returned and any other name
                /// throws.
                /// </summary>
                protected override IVideoInput.Types.IAltAudioSourceUnion.AltAudioSourceType PropNameToType(string propName)
                {
                    return propName switch
                    {
                        "AudioDevice" => IVideoInput.Types.IAltAudioSourceUnion.AltAudioSourceType.AudioDevice,
                        "VideoDevice" => IVideoInput.Types.IAltAudioSourceUnion.AltAudioSourceType.VideoDevice,
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };
                }
            }
        }
    }
}
