using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

// =========================================================================
// PLEASE DO NOT EDIT.
// Everything in this directory is auto-generated, any changes you make will
// be overwritten on the next run.
// =========================================================================

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class Media : EntityBase<IMedia>, IMedia
{
	public IUUID? Uuid
	{
		get => GetEntity<IUUID>("Uuid");
		set => SetEntity<IUUID>("Uuid", value);
	}

	public IURL? Url
	{
		get => GetEntity<IURL>("Url");
		set => SetEntity<IURL>("Url", value);
	}

	public IMedia.Types.IMetadata? Metadata
	{
		get => GetEntity<IMedia.Types.IMetadata>("Metadata");
		set => SetEntity<IMedia.Types.IMetadata>("Metadata", value);
	}

	public IMedia.Types.ITypePropertiesUnion TypeProperties { get; }

	public Media(bool enableCRDT) : base(enableCRDT, () => new Media(enableCRDT))
	{
		TypeProperties = CreateUnion<Media.Types.TypePropertiesUnion, IMedia.Types.ITypePropertiesUnion.TypePropertiesType>("TypeProperties");
		FinalizeSetup();
	}

	protected override string PropNameToKey(string propName)
	=> propName switch
	{
		"Uuid" => "uuid__1",
		"Url" => "url__2",
		"Metadata" => "metadata__3",
		"TypeProperties" => "TypeProperties__union",
		_ => throw new InvalidOperationException("Unknown property name"),
	};

	protected override string? KeyToPropName(string key) => key switch
	{
		"uuid__1" => "Uuid",
		"url__2" => "Url",
		"metadata__3" => "Metadata",
		"TypeProperties__union" => "TypeProperties",
		_ => null,
	};

	protected override object? UpliftValue(string propName, object value, bool enableCRDT)
	=> propName switch
	{
		"Uuid" => new UUID(enableCRDT),
		"Url" => new URL(enableCRDT),
		"Metadata" => new Media.Types.Metadata(enableCRDT),
		_ => null,
	};

	internal interface Types
	{
		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class Metadata : EntityBase<IMedia.Types.IMetadata>, IMedia.Types.IMetadata
		{
			public string? ManufactureName
			{
				get => GetString("ManufactureName");
				set => SetValue("ManufactureName", value);
			}

			public IURL? ManufactureUrl
			{
				get => GetEntity<IURL>("ManufactureUrl");
				set => SetEntity<IURL>("ManufactureUrl", value);
			}

			public string? Information
			{
				get => GetString("Information");
				set => SetValue("Information", value);
			}

			public string? Artist
			{
				get => GetString("Artist");
				set => SetValue("Artist", value);
			}

			public string? Format
			{
				get => GetString("Format");
				set => SetValue("Format", value);
			}

			public Metadata(bool enableCRDT) : base(enableCRDT, () => new Media.Types.Metadata(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"ManufactureName" => "manufacture_name__1",
				"ManufactureUrl" => "manufacture_url__2",
				"Information" => "information__3",
				"Artist" => "artist__4",
				"Format" => "format__5",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"manufacture_name__1" => "ManufactureName",
				"manufacture_url__2" => "ManufactureUrl",
				"information__3" => "Information",
				"artist__4" => "Artist",
				"format__5" => "Format",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"ManufactureName" => value as string,
				"Information" => value as string,
				"Artist" => value as string,
				"Format" => value as string,
				"ManufactureUrl" => new URL(enableCRDT),
				_ => null,
			};

		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class VideoDevice : EntityBase<IMedia.Types.IVideoDevice>, IMedia.Types.IVideoDevice
		{
			public IMedia.Types.IVideoDevice.Types.Type Type
			{
				get => GetEnum<IMedia.Types.IVideoDevice.Types.Type>("Type");
				set => SetEnum<IMedia.Types.IVideoDevice.Types.Type>("Type", value);
			}

			public string? Name
			{
				get => GetString("Name");
				set => SetValue("Name", value);
			}

			public string? UniqueId
			{
				get => GetString("UniqueId");
				set => SetValue("UniqueId", value);
			}

			public string? ModelId
			{
				get => GetString("ModelId");
				set => SetValue("ModelId", value);
			}

			public uint FormatIndex
			{
				get => GetUInt("FormatIndex");
				set => SetValue("FormatIndex", value);
			}

			public IDigitalAudio.Types.IDevice.Types.IRouting? AudioRouting
			{
				get => GetEntity<IDigitalAudio.Types.IDevice.Types.IRouting>("AudioRouting");
				set => SetEntity<IDigitalAudio.Types.IDevice.Types.IRouting>("AudioRouting", value);
			}

			public IMedia.Types.IVideoDevice.Types.IAirCast? Aircast
			{
				get => GetEntity<IMedia.Types.IVideoDevice.Types.IAirCast>("Aircast");
				set => SetEntity<IMedia.Types.IVideoDevice.Types.IAirCast>("Aircast", value);
			}

			public VideoDevice(bool enableCRDT) : base(enableCRDT, () => new Media.Types.VideoDevice(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"Type" => "type__1",
				"Name" => "name__2",
				"UniqueId" => "unique_id__3",
				"ModelId" => "model_id__4",
				"FormatIndex" => "format_index__5",
				"AudioRouting" => "audio_routing__6",
				"Aircast" => "aircast__7",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"type__1" => "Type",
				"name__2" => "Name",
				"unique_id__3" => "UniqueId",
				"model_id__4" => "ModelId",
				"format_index__5" => "FormatIndex",
				"audio_routing__6" => "AudioRouting",
				"aircast__7" => "Aircast",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"Type" => value is long v ? (IMedia.Types.IVideoDevice.Types.Type)(int)v : null,
				"Name" => value as string,
				"UniqueId" => value as string,
				"ModelId" => value as string,
				"FormatIndex" => value is long v ? (uint)v : null,
				"AudioRouting" => new DigitalAudio.Types.Device.Types.Routing(enableCRDT),
				"Aircast" => new Media.Types.VideoDevice.Types.AirCast(enableCRDT),
				_ => null,
			};

			internal interface Types
			{
				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				internal class AirCast : EntityBase<IMedia.Types.IVideoDevice.Types.IAirCast>, IMedia.Types.IVideoDevice.Types.IAirCast
				{
					public string? ServiceName
					{
						get => GetString("ServiceName");
						set => SetValue("ServiceName", value);
					}

					public string? Password
					{
						get => GetString("Password");
						set => SetValue("Password", value);
					}

					public bool PasswordEnabled
					{
						get => GetBool("PasswordEnabled");
						set => SetValue("PasswordEnabled", value);
					}

					public AirCast(bool enableCRDT) : base(enableCRDT, () => new Media.Types.VideoDevice.Types.AirCast(enableCRDT))
					{
						FinalizeSetup();
					}

					protected override string PropNameToKey(string propName)
					=> propName switch
					{
						"ServiceName" => "service_name__1",
						"Password" => "password__2",
						"PasswordEnabled" => "password_enabled__3",
						_ => throw new InvalidOperationException("Unknown property name"),
					};

					protected override string? KeyToPropName(string key) => key switch
					{
						"service_name__1" => "ServiceName",
						"password__2" => "Password",
						"password_enabled__3" => "PasswordEnabled",
						_ => null,
					};

					protected override object? UpliftValue(string propName, object value, bool enableCRDT)
					=> propName switch
					{
						"ServiceName" => value as string,
						"Password" => value as string,
						"PasswordEnabled" => value as bool?,
						_ => null,
					};

				}

				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum Type
				{
					Generic, Directshow, Blackmagic, Aja, Av, Syphon, Ndi, Bluefish, Aircast
				}
			}
		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class AudioDevice : EntityBase<IMedia.Types.IAudioDevice>, IMedia.Types.IAudioDevice
		{
			public string? Name
			{
				get => GetString("Name");
				set => SetValue("Name", value);
			}

			public string? UniqueId
			{
				get => GetString("UniqueId");
				set => SetValue("UniqueId", value);
			}

			public string? ModelId
			{
				get => GetString("ModelId");
				set => SetValue("ModelId", value);
			}

			public uint ChannelCount
			{
				get => GetUInt("ChannelCount");
				set => SetValue("ChannelCount", value);
			}

			public AudioDevice(bool enableCRDT) : base(enableCRDT, () => new Media.Types.AudioDevice(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"Name" => "name__1",
				"UniqueId" => "unique_id__2",
				"ModelId" => "model_id__3",
				"ChannelCount" => "channel_count__4",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"name__1" => "Name",
				"unique_id__2" => "UniqueId",
				"model_id__3" => "ModelId",
				"channel_count__4" => "ChannelCount",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"Name" => value as string,
				"UniqueId" => value as string,
				"ModelId" => value as string,
				"ChannelCount" => value is long v ? (uint)v : null,
				_ => null,
			};

		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class Audio : EntityBase<IMedia.Types.IAudio>, IMedia.Types.IAudio
		{
			public Audio(bool enableCRDT) : base(enableCRDT, () => new Media.Types.Audio(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			// The type is empty, so there are no properties.
			=> throw new InvalidOperationException("Unknown property name");

			protected override string? KeyToPropName(string key)
			// The type is empty, so there are no properties.
			=> null;

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			// The type is empty, so there are no properties.
			=> null;

			internal interface Types
			{
				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				internal class Channel : EntityBase<IMedia.Types.IAudio.Types.IChannel>, IMedia.Types.IAudio.Types.IChannel
				{
					public uint Index
					{
						get => GetUInt("Index");
						set => SetValue("Index", value);
					}

					public bool Muted
					{
						get => GetBool("Muted");
						set => SetValue("Muted", value);
					}

					public double Volume
					{
						get => GetDouble("Volume");
						set => SetValue("Volume", value);
					}

					public bool CompressLimit
					{
						get => GetBool("CompressLimit");
						set => SetValue("CompressLimit", value);
					}

					public ICollectionField<IMedia.Types.IAudio.Types.IChannel.Types.IOutput> Outputs { get; }

					public Channel(bool enableCRDT) : base(enableCRDT, () => new Media.Types.Audio.Types.Channel(enableCRDT))
					{
						Outputs = CreateCollection<IMedia.Types.IAudio.Types.IChannel.Types.IOutput>("Outputs");
						FinalizeSetup();
					}

					protected override string PropNameToKey(string propName)
					=> propName switch
					{
						"Index" => "index__1",
						"Muted" => "muted__2",
						"Volume" => "volume__3",
						"CompressLimit" => "compress_limit__4",
						"Outputs" => "outputs__5",
						_ => throw new InvalidOperationException("Unknown property name"),
					};

					protected override string? KeyToPropName(string key) => key switch
					{
						"index__1" => "Index",
						"muted__2" => "Muted",
						"volume__3" => "Volume",
						"compress_limit__4" => "CompressLimit",
						"outputs__5" => "Outputs",
						_ => null,
					};

					protected override object? UpliftValue(string propName, object value, bool enableCRDT)
					=> propName switch
					{
						"Index" => value is long v ? (uint)v : null,
						"Muted" => value as bool?,
						"Volume" => value as double?,
						"CompressLimit" => value as bool?,
						"Outputs" => new Media.Types.Audio.Types.Channel.Types.Output(enableCRDT),
						_ => null,
					};

					internal interface Types
					{
						[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
						internal class Output : EntityBase<IMedia.Types.IAudio.Types.IChannel.Types.IOutput>, IMedia.Types.IAudio.Types.IChannel.Types.IOutput
						{
							public int ChannelIndex
							{
								get => GetInt("ChannelIndex");
								set => SetValue("ChannelIndex", value);
							}

							public Output(bool enableCRDT) : base(enableCRDT, () => new Media.Types.Audio.Types.Channel.Types.Output(enableCRDT))
							{
								FinalizeSetup();
							}

							protected override string PropNameToKey(string propName)
							=> propName switch
							{
								"ChannelIndex" => "channel_index__2",
								_ => throw new InvalidOperationException("Unknown property name"),
							};

							protected override string? KeyToPropName(string key) => key switch
							{
								"channel_index__2" => "ChannelIndex",
								_ => null,
							};

							protected override object? UpliftValue(string propName, object value, bool enableCRDT)
							=> propName switch
							{
								"ChannelIndex" => value is long v ? (int)v : null,
								_ => null,
							};

						}
					}
				}
			}
		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class AudioProperties : EntityBase<IMedia.Types.IAudioProperties>, IMedia.Types.IAudioProperties
		{
			public double Volume
			{
				get => GetDouble("Volume");
				set => SetValue("Volume", value);
			}

			public ICollectionField<IMedia.Types.IAudio.Types.IChannel> AudioChannels { get; }

			public bool IsCustomMapping
			{
				get => GetBool("IsCustomMapping");
				set => SetValue("IsCustomMapping", value);
			}

			public AudioProperties(bool enableCRDT) : base(enableCRDT, () => new Media.Types.AudioProperties(enableCRDT))
			{
				AudioChannels = CreateCollection<IMedia.Types.IAudio.Types.IChannel>("AudioChannels");
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"Volume" => "volume__1",
				"AudioChannels" => "audio_channels__2",
				"IsCustomMapping" => "is_custom_mapping__3",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"volume__1" => "Volume",
				"audio_channels__2" => "AudioChannels",
				"is_custom_mapping__3" => "IsCustomMapping",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"Volume" => value as double?,
				"IsCustomMapping" => value as bool?,
				"AudioChannels" => new Media.Types.Audio.Types.Channel(enableCRDT),
				_ => null,
			};

		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class TransportProperties : EntityBase<IMedia.Types.ITransportProperties>, IMedia.Types.ITransportProperties
		{
			public double PlayRate
			{
				get => GetDouble("PlayRate");
				set => SetValue("PlayRate", value);
			}

			public double InPoint
			{
				get => GetDouble("InPoint");
				set => SetValue("InPoint", value);
			}

			public double OutPoint
			{
				get => GetDouble("OutPoint");
				set => SetValue("OutPoint", value);
			}

			public double FadeInDuration
			{
				get => GetDouble("FadeInDuration");
				set => SetValue("FadeInDuration", value);
			}

			public double FadeOutDuration
			{
				get => GetDouble("FadeOutDuration");
				set => SetValue("FadeOutDuration", value);
			}

			public bool ShouldFadeIn
			{
				get => GetBool("ShouldFadeIn");
				set => SetValue("ShouldFadeIn", value);
			}

			public bool ShouldFadeOut
			{
				get => GetBool("ShouldFadeOut");
				set => SetValue("ShouldFadeOut", value);
			}

			public double EndPoint
			{
				get => GetDouble("EndPoint");
				set => SetValue("EndPoint", value);
			}

			public IMedia.Types.ITransportProperties.Types.PlaybackBehavior PlaybackBehavior
			{
				get => GetEnum<IMedia.Types.ITransportProperties.Types.PlaybackBehavior>("PlaybackBehavior");
				set => SetEnum<IMedia.Types.ITransportProperties.Types.PlaybackBehavior>("PlaybackBehavior", value);
			}

			public double LoopTime
			{
				get => GetDouble("LoopTime");
				set => SetValue("LoopTime", value);
			}

			public uint TimesToLoop
			{
				get => GetUInt("TimesToLoop");
				set => SetValue("TimesToLoop", value);
			}

			public IMedia.Types.ITransportProperties.Types.RetriggerSetting Retrigger
			{
				get => GetEnum<IMedia.Types.ITransportProperties.Types.RetriggerSetting>("Retrigger");
				set => SetEnum<IMedia.Types.ITransportProperties.Types.RetriggerSetting>("Retrigger", value);
			}

			public TransportProperties(bool enableCRDT) : base(enableCRDT, () => new Media.Types.TransportProperties(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"PlayRate" => "play_rate__1",
				"InPoint" => "in_point__2",
				"OutPoint" => "out_point__3",
				"FadeInDuration" => "fade_in_duration__7",
				"FadeOutDuration" => "fade_out_duration__8",
				"ShouldFadeIn" => "should_fade_in__9",
				"ShouldFadeOut" => "should_fade_out__10",
				"EndPoint" => "end_point__11",
				"PlaybackBehavior" => "playback_behavior__12",
				"LoopTime" => "loop_time__13",
				"TimesToLoop" => "times_to_loop__14",
				"Retrigger" => "retrigger__15",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"play_rate__1" => "PlayRate",
				"in_point__2" => "InPoint",
				"out_point__3" => "OutPoint",
				"fade_in_duration__7" => "FadeInDuration",
				"fade_out_duration__8" => "FadeOutDuration",
				"should_fade_in__9" => "ShouldFadeIn",
				"should_fade_out__10" => "ShouldFadeOut",
				"end_point__11" => "EndPoint",
				"playback_behavior__12" => "PlaybackBehavior",
				"loop_time__13" => "LoopTime",
				"times_to_loop__14" => "TimesToLoop",
				"retrigger__15" => "Retrigger",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"PlayRate" => value as double?,
				"InPoint" => value as double?,
				"OutPoint" => value as double?,
				"FadeInDuration" => value as double?,
				"FadeOutDuration" => value as double?,
				"ShouldFadeIn" => value as bool?,
				"ShouldFadeOut" => value as bool?,
				"EndPoint" => value as double?,
				"PlaybackBehavior" => value is long v ? (IMedia.Types.ITransportProperties.Types.PlaybackBehavior)(int)v : null,
				"LoopTime" => value as double?,
				"TimesToLoop" => value is long v ? (uint)v : null,
				"Retrigger" => value is long v ? (IMedia.Types.ITransportProperties.Types.RetriggerSetting)(int)v : null,
				_ => null,
			};

			internal interface Types
			{
				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum PlaybackBehavior
				{
					Stop, Loop, LoopForCount, LoopForTime
				}

				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum RetriggerSetting
				{
					Unset, Always, Never, Automatic
				}
			}
		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class DrawingProperties : EntityBase<IMedia.Types.IDrawingProperties>, IMedia.Types.IDrawingProperties
		{
			public IMedia.Types.ScaleBehavior ScaleBehavior
			{
				get => GetEnum<IMedia.Types.ScaleBehavior>("ScaleBehavior");
				set => SetEnum<IMedia.Types.ScaleBehavior>("ScaleBehavior", value);
			}

			public IMedia.Types.ScaleAlignment ScaleAlignment
			{
				get => GetEnum<IMedia.Types.ScaleAlignment>("ScaleAlignment");
				set => SetEnum<IMedia.Types.ScaleAlignment>("ScaleAlignment", value);
			}

			public bool FlippedHorizontally
			{
				get => GetBool("FlippedHorizontally");
				set => SetValue("FlippedHorizontally", value);
			}

			public bool FlippedVertically
			{
				get => GetBool("FlippedVertically");
				set => SetValue("FlippedVertically", value);
			}

			public IGraphics.Types.ISize? NaturalSize
			{
				get => GetEntity<IGraphics.Types.ISize>("NaturalSize");
				set => SetEntity<IGraphics.Types.ISize>("NaturalSize", value);
			}

			public double CustomImageRotation
			{
				get => GetDouble("CustomImageRotation");
				set => SetValue("CustomImageRotation", value);
			}

			public IGraphics.Types.IRect? CustomImageBounds
			{
				get => GetEntity<IGraphics.Types.IRect>("CustomImageBounds");
				set => SetEntity<IGraphics.Types.IRect>("CustomImageBounds", value);
			}

			public bool CustomImageAspectLocked
			{
				get => GetBool("CustomImageAspectLocked");
				set => SetValue("CustomImageAspectLocked", value);
			}

			public bool AlphaInverted
			{
				get => GetBool("AlphaInverted");
				set => SetValue("AlphaInverted", value);
			}

			public IMedia.Types.IDrawingProperties.Types.NativeRotationType NativeRotation
			{
				get => GetEnum<IMedia.Types.IDrawingProperties.Types.NativeRotationType>("NativeRotation");
				set => SetEnum<IMedia.Types.IDrawingProperties.Types.NativeRotationType>("NativeRotation", value);
			}

			public IUUID? SelectedEffectPresetUuid
			{
				get => GetEntity<IUUID>("SelectedEffectPresetUuid");
				set => SetEntity<IUUID>("SelectedEffectPresetUuid", value);
			}

			public ICollectionField<IEffect> Effects { get; }

			public bool CropEnable
			{
				get => GetBool("CropEnable");
				set => SetValue("CropEnable", value);
			}

			public IGraphics.Types.IEdgeInsets? CropInsets
			{
				get => GetEntity<IGraphics.Types.IEdgeInsets>("CropInsets");
				set => SetEntity<IGraphics.Types.IEdgeInsets>("CropInsets", value);
			}

			public AlphaType AlphaType
			{
				get => GetEnum<AlphaType>("AlphaType");
				set => SetEnum<AlphaType>("AlphaType", value);
			}

			public bool IsBlurred
			{
				get => GetBool("IsBlurred");
				set => SetValue("IsBlurred", value);
			}

			public DrawingProperties(bool enableCRDT) : base(enableCRDT, () => new Media.Types.DrawingProperties(enableCRDT))
			{
				Effects = CreateCollection<IEffect>("Effects");
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"ScaleBehavior" => "scale_behavior__1",
				"ScaleAlignment" => "scale_alignment__2",
				"FlippedHorizontally" => "flipped_horizontally__3",
				"FlippedVertically" => "flipped_vertically__4",
				"NaturalSize" => "natural_size__5",
				"CustomImageRotation" => "custom_image_rotation__6",
				"CustomImageBounds" => "custom_image_bounds__7",
				"CustomImageAspectLocked" => "custom_image_aspect_locked__8",
				"AlphaInverted" => "alpha_inverted__9",
				"NativeRotation" => "native_rotation__10",
				"SelectedEffectPresetUuid" => "selected_effect_preset_uuid__11",
				"Effects" => "effects__12",
				"CropEnable" => "crop_enable__13",
				"CropInsets" => "crop_insets__14",
				"AlphaType" => "alpha_type__15",
				"IsBlurred" => "is_blurred__16",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"scale_behavior__1" => "ScaleBehavior",
				"scale_alignment__2" => "ScaleAlignment",
				"flipped_horizontally__3" => "FlippedHorizontally",
				"flipped_vertically__4" => "FlippedVertically",
				"natural_size__5" => "NaturalSize",
				"custom_image_rotation__6" => "CustomImageRotation",
				"custom_image_bounds__7" => "CustomImageBounds",
				"custom_image_aspect_locked__8" => "CustomImageAspectLocked",
				"alpha_inverted__9" => "AlphaInverted",
				"native_rotation__10" => "NativeRotation",
				"selected_effect_preset_uuid__11" => "SelectedEffectPresetUuid",
				"effects__12" => "Effects",
				"crop_enable__13" => "CropEnable",
				"crop_insets__14" => "CropInsets",
				"alpha_type__15" => "AlphaType",
				"is_blurred__16" => "IsBlurred",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"ScaleBehavior" => value is long v ? (IMedia.Types.ScaleBehavior)(int)v : null,
				"ScaleAlignment" => value is long v ? (IMedia.Types.ScaleAlignment)(int)v : null,
				"FlippedHorizontally" => value as bool?,
				"FlippedVertically" => value as bool?,
				"CustomImageRotation" => value as double?,
				"CustomImageAspectLocked" => value as bool?,
				"AlphaInverted" => value as bool?,
				"NativeRotation" => value is long v ? (IMedia.Types.IDrawingProperties.Types.NativeRotationType)(int)v : null,
				"CropEnable" => value as bool?,
				"AlphaType" => value is long v ? (AlphaType)(int)v : null,
				"IsBlurred" => value as bool?,
				"NaturalSize" => new Graphics.Types.Size(enableCRDT),
				"CustomImageBounds" => new Graphics.Types.Rect(enableCRDT),
				"SelectedEffectPresetUuid" => new UUID(enableCRDT),
				"Effects" => new Effect(enableCRDT),
				"CropInsets" => new Graphics.Types.EdgeInsets(enableCRDT),
				_ => null,
			};

			internal interface Types
			{
				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum NativeRotationType
				{
					RotateStandard = 0,
					Rotate90 = 90,
					Rotate180 = 180,
					Rotate270 = 270,
				}
			}
		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class VideoProperties : EntityBase<IMedia.Types.IVideoProperties>, IMedia.Types.IVideoProperties
		{
			public double FrameRate
			{
				get => GetDouble("FrameRate");
				set => SetValue("FrameRate", value);
			}

			public IMedia.Types.IVideoProperties.Types.FieldType FieldType
			{
				get => GetEnum<IMedia.Types.IVideoProperties.Types.FieldType>("FieldType");
				set => SetEnum<IMedia.Types.IVideoProperties.Types.FieldType>("FieldType", value);
			}

			public double ThumbnailPosition
			{
				get => GetDouble("ThumbnailPosition");
				set => SetValue("ThumbnailPosition", value);
			}

			public IMedia.Types.IVideoProperties.Types.EndBehavior EndBehavior
			{
				get => GetEnum<IMedia.Types.IVideoProperties.Types.EndBehavior>("EndBehavior");
				set => SetEnum<IMedia.Types.IVideoProperties.Types.EndBehavior>("EndBehavior", value);
			}

			public bool SoftLoop
			{
				get => GetBool("SoftLoop");
				set => SetValue("SoftLoop", value);
			}

			public double SoftLoopDuration
			{
				get => GetDouble("SoftLoopDuration");
				set => SetValue("SoftLoopDuration", value);
			}

			public VideoProperties(bool enableCRDT) : base(enableCRDT, () => new Media.Types.VideoProperties(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"FrameRate" => "frame_rate__1",
				"FieldType" => "field_type__2",
				"ThumbnailPosition" => "thumbnail_position__3",
				"EndBehavior" => "end_behavior__4",
				"SoftLoop" => "soft_loop__5",
				"SoftLoopDuration" => "soft_loop_duration__6",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"frame_rate__1" => "FrameRate",
				"field_type__2" => "FieldType",
				"thumbnail_position__3" => "ThumbnailPosition",
				"end_behavior__4" => "EndBehavior",
				"soft_loop__5" => "SoftLoop",
				"soft_loop_duration__6" => "SoftLoopDuration",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"FrameRate" => value as double?,
				"FieldType" => value is long v ? (IMedia.Types.IVideoProperties.Types.FieldType)(int)v : null,
				"ThumbnailPosition" => value as double?,
				"EndBehavior" => value is long v ? (IMedia.Types.IVideoProperties.Types.EndBehavior)(int)v : null,
				"SoftLoop" => value as bool?,
				"SoftLoopDuration" => value as double?,
				_ => null,
			};

			internal interface Types
			{
				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum EndBehavior
				{
					Stop, StopOnBlack, StopOnClear, FadeToBlack, FadeToClear
				}

				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum FieldType
				{
					Unknown, Progressive, InterlacedUpperFirst, InterlacedLowerFirst
				}
			}
		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class LiveVideoProperties : EntityBase<IMedia.Types.ILiveVideoProperties>, IMedia.Types.ILiveVideoProperties
		{
			public IMedia.Types.IVideoDevice VideoDevice
			{
				get => GetEntity<IMedia.Types.IVideoDevice>("VideoDevice");
				set => SetEntity<IMedia.Types.IVideoDevice>("VideoDevice", value);
			}

			public IMedia.Types.IAudioDevice AudioDevice
			{
				get => GetEntity<IMedia.Types.IAudioDevice>("AudioDevice");
				set => SetEntity<IMedia.Types.IAudioDevice>("AudioDevice", value);
			}

			public int LiveVideoIndex
			{
				get => GetInt("LiveVideoIndex");
				set => SetValue("LiveVideoIndex", value);
			}

			public LiveVideoProperties(bool enableCRDT) : base(enableCRDT, () => new Media.Types.LiveVideoProperties(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"VideoDevice" => "video_device__1",
				"AudioDevice" => "audio_device__2",
				"LiveVideoIndex" => "live_video_index__3",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"video_device__1" => "VideoDevice",
				"audio_device__2" => "AudioDevice",
				"live_video_index__3" => "LiveVideoIndex",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"LiveVideoIndex" => value is long v ? (int)v : null,
				"VideoDevice" => new Media.Types.VideoDevice(enableCRDT),
				"AudioDevice" => new Media.Types.AudioDevice(enableCRDT),
				_ => null,
			};

		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class AudioTypeProperties : EntityBase<IMedia.Types.IAudioTypeProperties>, IMedia.Types.IAudioTypeProperties
		{
			public IMedia.Types.IAudioProperties? Audio
			{
				get => GetEntity<IMedia.Types.IAudioProperties>("Audio");
				set => SetEntity<IMedia.Types.IAudioProperties>("Audio", value);
			}

			public IMedia.Types.ITransportProperties? Transport
			{
				get => GetEntity<IMedia.Types.ITransportProperties>("Transport");
				set => SetEntity<IMedia.Types.ITransportProperties>("Transport", value);
			}

			public IFileProperties? File
			{
				get => GetEntity<IFileProperties>("File");
				set => SetEntity<IFileProperties>("File", value);
			}

			public AudioTypeProperties(bool enableCRDT) : base(enableCRDT, () => new Media.Types.AudioTypeProperties(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"Audio" => "audio__1",
				"Transport" => "transport__2",
				"File" => "file__3",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"audio__1" => "Audio",
				"transport__2" => "Transport",
				"file__3" => "File",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"Audio" => new Media.Types.AudioProperties(enableCRDT),
				"Transport" => new Media.Types.TransportProperties(enableCRDT),
				"File" => new FileProperties(enableCRDT),
				_ => null,
			};

		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class ImageTypeProperties : EntityBase<IMedia.Types.IImageTypeProperties>, IMedia.Types.IImageTypeProperties
		{
			public IMedia.Types.IDrawingProperties? Drawing
			{
				get => GetEntity<IMedia.Types.IDrawingProperties>("Drawing");
				set => SetEntity<IMedia.Types.IDrawingProperties>("Drawing", value);
			}

			public IFileProperties? File
			{
				get => GetEntity<IFileProperties>("File");
				set => SetEntity<IFileProperties>("File", value);
			}

			public ImageTypeProperties(bool enableCRDT) : base(enableCRDT, () => new Media.Types.ImageTypeProperties(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"Drawing" => "drawing__1",
				"File" => "file__2",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"drawing__1" => "Drawing",
				"file__2" => "File",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"Drawing" => new Media.Types.DrawingProperties(enableCRDT),
				"File" => new FileProperties(enableCRDT),
				_ => null,
			};

		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class VideoTypeProperties : EntityBase<IMedia.Types.IVideoTypeProperties>, IMedia.Types.IVideoTypeProperties
		{
			public IMedia.Types.IDrawingProperties? Drawing
			{
				get => GetEntity<IMedia.Types.IDrawingProperties>("Drawing");
				set => SetEntity<IMedia.Types.IDrawingProperties>("Drawing", value);
			}

			public IMedia.Types.IAudioProperties? Audio
			{
				get => GetEntity<IMedia.Types.IAudioProperties>("Audio");
				set => SetEntity<IMedia.Types.IAudioProperties>("Audio", value);
			}

			public IMedia.Types.ITransportProperties? Transport
			{
				get => GetEntity<IMedia.Types.ITransportProperties>("Transport");
				set => SetEntity<IMedia.Types.ITransportProperties>("Transport", value);
			}

			public IMedia.Types.IVideoProperties? Video
			{
				get => GetEntity<IMedia.Types.IVideoProperties>("Video");
				set => SetEntity<IMedia.Types.IVideoProperties>("Video", value);
			}

			public IFileProperties? File
			{
				get => GetEntity<IFileProperties>("File");
				set => SetEntity<IFileProperties>("File", value);
			}

			public VideoTypeProperties(bool enableCRDT) : base(enableCRDT, () => new Media.Types.VideoTypeProperties(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"Drawing" => "drawing__1",
				"Audio" => "audio__2",
				"Transport" => "transport__3",
				"Video" => "video__4",
				"File" => "file__5",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"drawing__1" => "Drawing",
				"audio__2" => "Audio",
				"transport__3" => "Transport",
				"video__4" => "Video",
				"file__5" => "File",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"Drawing" => new Media.Types.DrawingProperties(enableCRDT),
				"Audio" => new Media.Types.AudioProperties(enableCRDT),
				"Transport" => new Media.Types.TransportProperties(enableCRDT),
				"Video" => new Media.Types.VideoProperties(enableCRDT),
				"File" => new FileProperties(enableCRDT),
				_ => null,
			};

		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class LiveVideoTypeProperties : EntityBase<IMedia.Types.ILiveVideoTypeProperties>, IMedia.Types.ILiveVideoTypeProperties
		{
			public IMedia.Types.IDrawingProperties? Drawing
			{
				get => GetEntity<IMedia.Types.IDrawingProperties>("Drawing");
				set => SetEntity<IMedia.Types.IDrawingProperties>("Drawing", value);
			}

			public IMedia.Types.IAudioProperties? Audio
			{
				get => GetEntity<IMedia.Types.IAudioProperties>("Audio");
				set => SetEntity<IMedia.Types.IAudioProperties>("Audio", value);
			}

			public IMedia.Types.ILiveVideoProperties? LiveVideo
			{
				get => GetEntity<IMedia.Types.ILiveVideoProperties>("LiveVideo");
				set => SetEntity<IMedia.Types.ILiveVideoProperties>("LiveVideo", value);
			}

			public LiveVideoTypeProperties(bool enableCRDT) : base(enableCRDT, () => new Media.Types.LiveVideoTypeProperties(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"Drawing" => "drawing__1",
				"Audio" => "audio__2",
				"LiveVideo" => "live_video__3",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"drawing__1" => "Drawing",
				"audio__2" => "Audio",
				"live_video__3" => "LiveVideo",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"Drawing" => new Media.Types.DrawingProperties(enableCRDT),
				"Audio" => new Media.Types.AudioProperties(enableCRDT),
				"LiveVideo" => new Media.Types.LiveVideoProperties(enableCRDT),
				_ => null,
			};

		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class WebContentTypeProperties : EntityBase<IMedia.Types.IWebContentTypeProperties>, IMedia.Types.IWebContentTypeProperties
		{
			public IMedia.Types.IDrawingProperties? Drawing
			{
				get => GetEntity<IMedia.Types.IDrawingProperties>("Drawing");
				set => SetEntity<IMedia.Types.IDrawingProperties>("Drawing", value);
			}

			public IURL? Url
			{
				get => GetEntity<IURL>("Url");
				set => SetEntity<IURL>("Url", value);
			}

			public WebContentTypeProperties(bool enableCRDT) : base(enableCRDT, () => new Media.Types.WebContentTypeProperties(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"Drawing" => "drawing__1",
				"Url" => "url__2",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"drawing__1" => "Drawing",
				"url__2" => "Url",
				_ => null,
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"Drawing" => new Media.Types.DrawingProperties(enableCRDT),
				"Url" => new URL(enableCRDT),
				_ => null,
			};

		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		public class TypePropertiesUnion : UnionFieldBase<IMedia.Types.ITypePropertiesUnion.TypePropertiesType>, IMedia.Types.ITypePropertiesUnion
		{
			public IMedia.Types.IAudioTypeProperties? Audio
			{
				get => GetEntity<IMedia.Types.IAudioTypeProperties>("Audio");
				set => SetEntity<IMedia.Types.IAudioTypeProperties>("Audio", value);
			}

			public IMedia.Types.IImageTypeProperties? Image
			{
				get => GetEntity<IMedia.Types.IImageTypeProperties>("Image");
				set => SetEntity<IMedia.Types.IImageTypeProperties>("Image", value);
			}

			public IMedia.Types.IVideoTypeProperties? Video
			{
				get => GetEntity<IMedia.Types.IVideoTypeProperties>("Video");
				set => SetEntity<IMedia.Types.IVideoTypeProperties>("Video", value);
			}

			public IMedia.Types.ILiveVideoTypeProperties? LiveVideo
			{
				get => GetEntity<IMedia.Types.ILiveVideoTypeProperties>("LiveVideo");
				set => SetEntity<IMedia.Types.ILiveVideoTypeProperties>("LiveVideo", value);
			}

			public IMedia.Types.IWebContentTypeProperties? WebContent
			{
				get => GetEntity<IMedia.Types.IWebContentTypeProperties>("WebContent");
				set => SetEntity<IMedia.Types.IWebContentTypeProperties>("WebContent", value);
			}

			public TypePropertiesUnion() : base(IMedia.Types.ITypePropertiesUnion.TypePropertiesType.None, "__tag")
			{}

			protected override string PropNameToKey(string propName)
			=> propName switch
			{
				"Audio" => "audio__4",
				"Image" => "image__5",
				"Video" => "video__6",
				"LiveVideo" => "live_video__7",
				"WebContent" => "web_content__8",
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override string? KeyToPropName(string key) => key switch
			{
				"audio__4" => "Audio",
				"image__5" => "Image",
				"video__6" => "Video",
				"live_video__7" => "LiveVideo",
				"web_content__8" => "WebContent",
				_ => null,
			};

			protected override IMedia.Types.ITypePropertiesUnion.TypePropertiesType PropNameToType(string propName)
			=> propName switch
			{
				"Audio" => IMedia.Types.ITypePropertiesUnion.TypePropertiesType.Audio,
				"Image" => IMedia.Types.ITypePropertiesUnion.TypePropertiesType.Image,
				"Video" => IMedia.Types.ITypePropertiesUnion.TypePropertiesType.Video,
				"LiveVideo" => IMedia.Types.ITypePropertiesUnion.TypePropertiesType.LiveVideo,
				"WebContent" => IMedia.Types.ITypePropertiesUnion.TypePropertiesType.WebContent,
				_ => throw new InvalidOperationException("Unknown property name"),
			};

			protected override object? UpliftValue(string propName, object value, bool enableCRDT)
			=> propName switch
			{
				"Audio" => new Media.Types.AudioTypeProperties(enableCRDT),
				"Image" => new Media.Types.ImageTypeProperties(enableCRDT),
				"Video" => new Media.Types.VideoTypeProperties(enableCRDT),
				"LiveVideo" => new Media.Types.LiveVideoTypeProperties(enableCRDT),
				"WebContent" => new Media.Types.WebContentTypeProperties(enableCRDT),
				_ => null,
			};

		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		public enum ScaleAlignment
		{
			MiddleCenter, TopLeft, TopCenter, TopRight, MiddleRight, BottomRight, BottomCenter, BottomLeft, MiddleLeft
		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		public enum ScaleBehavior
		{
			Fit, Fill, Stretch, Custom
		}
	}
}
