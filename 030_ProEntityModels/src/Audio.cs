#pragma warning disable 168, 169, 108, 109, 473, 114, 472, 279

using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Text.Json;
using System.Text.Json.Nodes;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.Common;

namespace Pro.EntityModels
{
	#region Implementation

	#region Audio

	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	internal class Audio : EntityBase<IAudio>, IAudio
	{
		public Audio(bool enableCRDT) : base(enableCRDT, () => new Audio(enableCRDT)) 
		{
			FinalizeSetup();
		}

		protected override string PropNameToKey(string propName)
		{
			throw new InvalidOperationException("Unknown property name");
		}

		protected override string? KeyToPropName(string key)
		{
			return null;
		}

		protected override object? UpliftValue(string propName, object value, bool enableCRDT)
		{
			return null;
		}

		#region Types

		internal interface Types
		{
			#region SettingsDocument

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			internal class SettingsDocument : EntityBase<IAudio.Types.ISettingsDocument>, IAudio.Types.ISettingsDocument
			{
				public IAudio.Types.IOutputSetup OutputSetup
				{
					get => GetEntity<IAudio.Types.IOutputSetup>("OutputSetup");
					set => SetEntity("OutputSetup", value);
				}

				public IAudio.Types.IDevice MonitorDevice
				{
					get => GetEntity<IAudio.Types.IDevice>("MonitorDevice");
					set => SetEntity("MonitorDevice", value);
				}

				public bool MonitorOnMains
				{
					get => GetBool("MonitorOnMains");
					set => SetValue("MonitorOnMains", value);
				}

				public SettingsDocument(bool enableCRDT) : base(enableCRDT, () => new SettingsDocument(enableCRDT)) 
				{
					FinalizeSetup();
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						nameof(OutputSetup) => "output_setup__1",
						nameof(MonitorDevice) => "monitor_device__2",
						nameof(MonitorOnMains) => "monitor_on_mains__3",
						_ => throw new InvalidOperationException("Unknown property name")
					};
				}

				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"output_setup__1" => nameof(OutputSetup),
						"monitor_device__2" => nameof(MonitorDevice),
						"monitor_on_mains__3" => nameof(MonitorOnMains),
						_ => null
					};
				}

				protected override object? UpliftValue(string propName, object value, bool enableCRDT)
				{
					return propName switch
					{
						nameof(MonitorOnMains) => value as bool?,
						nameof(OutputSetup) => new Pro.EntityModels.Audio.Types.OutputSetup(enableCRDT),
						nameof(MonitorDevice) => new Pro.EntityModels.Audio.Types.Device(enableCRDT),
						_ => null
					};
				}
			}

			#endregion

			#region OutputSetup

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			internal class OutputSetup : EntityBase<IAudio.Types.IOutputSetup>, IAudio.Types.IOutputSetup
			{
				public IUUID Uuid
				{
					get => GetEntity<IUUID>("Uuid");
					set => SetEntity("Uuid", value);
				}

				public IAudio.Types.IDevice AudioDevice
				{
					get => GetEntity<IAudio.Types.IDevice>("AudioDevice");
					set => SetEntity("AudioDevice", value);
				}

				public ICollectionField<IAudio.Types.ILogicalChannel> LogicalChannels {get;}

				public double AudioDelay
				{
					get => GetDouble("AudioDelay");
					set => SetValue("AudioDelay", value);
				}

				public double MasterLevel
				{
					get => GetDouble("MasterLevel");
					set => SetValue("MasterLevel", value);
				}

				public ICollectionField<IAudio.Types.IPhysicalChannel> PhysicalChanels {get;}

				public OutputSetup(bool enableCRDT) : base(enableCRDT, () => new OutputSetup(enableCRDT)) 
				{
					LogicalChannels = CreateCollection<IAudio.Types.ILogicalChannel>("LogicalChannels");
					PhysicalChanels = CreateCollection<IAudio.Types.IPhysicalChannel>("PhysicalChanels");
					FinalizeSetup();
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						nameof(Uuid) => "uuid__1",
						nameof(AudioDevice) => "audio_device__2",
						nameof(LogicalChannels) => "logical_channels__3",
						nameof(AudioDelay) => "audio_delay__4",
						nameof(MasterLevel) => "master_level__5",
						nameof(PhysicalChanels) => "physical_chanels__6",
						_ => throw new InvalidOperationException("Unknown property name")
					};
				}

				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"uuid__1" => nameof(Uuid),
						"audio_device__2" => nameof(AudioDevice),
						"logical_channels__3" => nameof(LogicalChannels),
						"audio_delay__4" => nameof(AudioDelay),
						"master_level__5" => nameof(MasterLevel),
						"physical_chanels__6" => nameof(PhysicalChanels),
						_ => null
					};
				}

				protected override object? UpliftValue(string propName, object value, bool enableCRDT)
				{
					return propName switch
					{
						nameof(AudioDelay) => value as double?,
						nameof(MasterLevel) => value as double?,
						nameof(Uuid) => new Pro.EntityModels.UUID(enableCRDT),
						nameof(AudioDevice) => new Pro.EntityModels.Audio.Types.Device(enableCRDT),
						nameof(LogicalChannels) => new Pro.EntityModels.Audio.Types.LogicalChannel(enableCRDT),
						nameof(PhysicalChanels) => new Pro.EntityModels.Audio.Types.PhysicalChannel(enableCRDT),
						_ => null
					};
				}
			}

			#endregion

			#region Device

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			internal class Device : EntityBase<IAudio.Types.IDevice>, IAudio.Types.IDevice
			{
				public string? Name
				{
					get => GetString("Name");
					set => SetValue("Name", value);
				}

				public string? Renderid
				{
					get => GetString("Renderid");
					set => SetValue("Renderid", value);
				}

				public uint InputChannelCount
				{
					get => GetUInt("InputChannelCount");
					set => SetValue("InputChannelCount", value);
				}

				public uint OutputChannelCount
				{
					get => GetUInt("OutputChannelCount");
					set => SetValue("OutputChannelCount", value);
				}

				public ICollectionField<IAudio.Types.IDevice.Types.IFormat> Formats {get;}

				public Device(bool enableCRDT) : base(enableCRDT, () => new Device(enableCRDT)) 
				{
					Formats = CreateCollection<IAudio.Types.IDevice.Types.IFormat>("Formats");
					FinalizeSetup();
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						nameof(Name) => "name__1",
						nameof(Renderid) => "renderID__2",
						nameof(InputChannelCount) => "input_channel_count__3",
						nameof(OutputChannelCount) => "output_channel_count__4",
						nameof(Formats) => "formats__5",
						_ => throw new InvalidOperationException("Unknown property name")
					};
				}

				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"name__1" => nameof(Name),
						"renderID__2" => nameof(Renderid),
						"input_channel_count__3" => nameof(InputChannelCount),
						"output_channel_count__4" => nameof(OutputChannelCount),
						"formats__5" => nameof(Formats),
						_ => null
					};
				}

				protected override object? UpliftValue(string propName, object value, bool enableCRDT)
				{
					return propName switch
					{
						nameof(Name) => value as string,
						nameof(Renderid) => value as string,
						nameof(InputChannelCount) => value is long __intValue____uint071 ? (uint?)__intValue____uint071 : null,
						nameof(OutputChannelCount) => value is long __intValue____uint072 ? (uint?)__intValue____uint072 : null,
						nameof(Formats) => new Pro.EntityModels.Audio.Types.Device.Types.Format(enableCRDT),
						_ => null
					};
				}

				#region Types

				internal interface Types
				{
					#region Format

					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					internal class Format : EntityBase<IAudio.Types.IDevice.Types.IFormat>, IAudio.Types.IDevice.Types.IFormat
					{
						public uint SampleRate
						{
							get => GetUInt("SampleRate");
							set => SetValue("SampleRate", value);
						}

						public uint BitDepth
						{
							get => GetUInt("BitDepth");
							set => SetValue("BitDepth", value);
						}

						public IAudio.Types.IDevice.Types.IFormat.Types.Type Type
						{
							get => GetEnum<IAudio.Types.IDevice.Types.IFormat.Types.Type>("Type");
							set => SetEnum("Type", value);
						}

						public Format(bool enableCRDT) : base(enableCRDT, () => new Format(enableCRDT)) 
						{
							FinalizeSetup();
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								nameof(SampleRate) => "sample_rate__1",
								nameof(BitDepth) => "bit_depth__2",
								nameof(Type) => "type__3",
								_ => throw new InvalidOperationException("Unknown property name")
							};
						}

						protected override string? KeyToPropName(string key)
						{
							return key switch
							{
								"sample_rate__1" => nameof(SampleRate),
								"bit_depth__2" => nameof(BitDepth),
								"type__3" => nameof(Type),
								_ => null
							};
						}

						protected override object? UpliftValue(string propName, object value, bool enableCRDT)
						{
							return propName switch
							{
								nameof(SampleRate) => value is long __intValue__ ? (uint?)__intValue__ : null,
								nameof(BitDepth) => value is long __intValue__2 ? (uint?)__intValue__2 : null,
								nameof(Type) => value is long __intValue__3 ? (IAudio.Types.IDevice.Types.IFormat.Types.Type?)(int)__intValue__3 : null,
								_ => null
							};
						}

						#region Types

						internal interface Types
						{
							#region Type

							[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum Type
							{
								Int = 0,
								Float = 1,
							}

							#endregion
						}

						#endregion
					}

					#endregion
				}

				#endregion
			}

			#endregion

			#region LogicalChannel

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			internal class LogicalChannel : EntityBase<IAudio.Types.ILogicalChannel>, IAudio.Types.ILogicalChannel
			{
				public IUUID Uuid
				{
					get => GetEntity<IUUID>("Uuid");
					set => SetEntity("Uuid", value);
				}

				public string? Name
				{
					get => GetString("Name");
					set => SetValue("Name", value);
				}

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

				public ICollectionField<IAudio.Types.ILogicalChannel.Types.IOutputChannel> PhysicalAudioChannels {get;}

				public bool Solo
				{
					get => GetBool("Solo");
					set => SetValue("Solo", value);
				}

				public bool TestTone
				{
					get => GetBool("TestTone");
					set => SetValue("TestTone", value);
				}

				public LogicalChannel(bool enableCRDT) : base(enableCRDT, () => new LogicalChannel(enableCRDT)) 
				{
					PhysicalAudioChannels = CreateCollection<IAudio.Types.ILogicalChannel.Types.IOutputChannel>("PhysicalAudioChannels");
					FinalizeSetup();
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						nameof(Uuid) => "uuid__1",
						nameof(Name) => "name__2",
						nameof(Index) => "index__3",
						nameof(Muted) => "muted__4",
						nameof(PhysicalAudioChannels) => "physical_audio_channels__5",
						nameof(Solo) => "solo__6",
						nameof(TestTone) => "test_tone__7",
						_ => throw new InvalidOperationException("Unknown property name")
					};
				}

				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"uuid__1" => nameof(Uuid),
						"name__2" => nameof(Name),
						"index__3" => nameof(Index),
						"muted__4" => nameof(Muted),
						"physical_audio_channels__5" => nameof(PhysicalAudioChannels),
						"solo__6" => nameof(Solo),
						"test_tone__7" => nameof(TestTone),
						_ => null
					};
				}

				protected override object? UpliftValue(string propName, object value, bool enableCRDT)
				{
					return propName switch
					{
						nameof(Name) => value as string,
						nameof(Index) => value is long __intValue__ ? (uint?)__intValue__ : null,
						nameof(Muted) => value as bool?,
						nameof(Solo) => value as bool?,
						nameof(TestTone) => value as bool?,
						nameof(Uuid) => new Pro.EntityModels.UUID(enableCRDT),
						nameof(PhysicalAudioChannels) => new Pro.EntityModels.Audio.Types.LogicalChannel.Types.OutputChannel(enableCRDT),
						_ => null
					};
				}

				#region Types

				internal interface Types
				{
					#region OutputChannel

					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					internal class OutputChannel : EntityBase<IAudio.Types.ILogicalChannel.Types.IOutputChannel>, IAudio.Types.ILogicalChannel.Types.IOutputChannel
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

						public bool Solo
						{
							get => GetBool("Solo");
							set => SetValue("Solo", value);
						}

						public bool TestTone
						{
							get => GetBool("TestTone");
							set => SetValue("TestTone", value);
						}

						public OutputChannel(bool enableCRDT) : base(enableCRDT, () => new OutputChannel(enableCRDT)) 
						{
							FinalizeSetup();
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								nameof(Index) => "index__1",
								nameof(Muted) => "muted__2",
								nameof(Solo) => "solo__3",
								nameof(TestTone) => "test_tone__4",
								_ => throw new InvalidOperationException("Unknown property name")
							};
						}

						protected override string? KeyToPropName(string key)
						{
							return key switch
							{
								"index__1" => nameof(Index),
								"muted__2" => nameof(Muted),
								"solo__3" => nameof(Solo),
								"test_tone__4" => nameof(TestTone),
								_ => null
							};
						}

						protected override object? UpliftValue(string propName, object value, bool enableCRDT)
						{
							return propName switch
							{
								nameof(Index) => value is long __intValue__ ? (uint?)__intValue__ : null,
								nameof(Muted) => value as bool?,
								nameof(Solo) => value as bool?,
								nameof(TestTone) => value as bool?,
								_ => null
							};
						}
					}

					#endregion
				}

				#endregion
			}

			#endregion

			#region PhysicalChannel

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			internal class PhysicalChannel : EntityBase<IAudio.Types.IPhysicalChannel>, IAudio.Types.IPhysicalChannel
			{
				public uint Index
				{
					get => GetUInt("Index");
					set => SetValue("Index", value);
				}

				public bool MuteEnable
				{
					get => GetBool("MuteEnable");
					set => SetValue("MuteEnable", value);
				}

				public bool SoloEnable
				{
					get => GetBool("SoloEnable");
					set => SetValue("SoloEnable", value);
				}

				public bool ToneEnable
				{
					get => GetBool("ToneEnable");
					set => SetValue("ToneEnable", value);
				}

				public PhysicalChannel(bool enableCRDT) : base(enableCRDT, () => new PhysicalChannel(enableCRDT)) 
				{
					FinalizeSetup();
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						nameof(Index) => "index__1",
						nameof(MuteEnable) => "mute_enable__2",
						nameof(SoloEnable) => "solo_enable__3",
						nameof(ToneEnable) => "tone_enable__4",
						_ => throw new InvalidOperationException("Unknown property name")
					};
				}

				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"index__1" => nameof(Index),
						"mute_enable__2" => nameof(MuteEnable),
						"solo_enable__3" => nameof(SoloEnable),
						"tone_enable__4" => nameof(ToneEnable),
						_ => null
					};
				}

				protected override object? UpliftValue(string propName, object value, bool enableCRDT)
				{
					return propName switch
					{
						nameof(Index) => value is long __intValue__ ? (uint?)__intValue__ : null,
						nameof(MuteEnable) => value as bool?,
						nameof(SoloEnable) => value as bool?,
						nameof(ToneEnable) => value as bool?,
						_ => null
					};
				}
			}

			#endregion
		}

		#endregion
	}

	#endregion

	#endregion
}
