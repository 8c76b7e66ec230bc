/*
 * A physical device channel whose name is its number counting from 1 and cannot be changed. Its
 * save record includes level and a delay in seconds, while the PhysicalChannel form restores only
 * mute, solo and tone.
 */
using System;
using Pro.Common.Time;

namespace Pro.DO.Audio;

public class DeviceChannel : ChannelBase
{
	public override string Name
	{
		get
		{
			return $"{Index + 1}";
		}
		set
		{
			throw new NotSupportedException();
		}
	}

	public override bool CanRename => false;

	/// <summary>
	/// The delay is stored as a seconds value and read back through TimeSlice.FromSeconds.
	/// </summary>
	public SerializationInterop.RVProtoData.DigitalAudio.Types.Device.Types.Channel Serialize()
	{
		return new SerializationInterop.RVProtoData.DigitalAudio.Types.Device.Types.Channel
		{
			MuteEnable = MuteActive,
			SoloEnable = SoloActive,
			ToneEnable = TestActive,
			AudioDelay = base.Delay.TotalSeconds,
			Level = Level
		};
	}

	public void Deserialize(SerializationInterop.RVProtoData.DigitalAudio.Types.Device.Types.Channel? protoDeviceChannel)
	{
		if (protoDeviceChannel != null)
		{
			MuteActive = protoDeviceChannel.MuteEnable;
			SoloActive = protoDeviceChannel.SoloEnable;
			TestActive = protoDeviceChannel.ToneEnable;
			base.Delay = TimeSlice.FromSeconds(protoDeviceChannel.AudioDelay);
			Level = protoDeviceChannel.Level;
		}
	}

	public void Deserialize(SerializationInterop.RVProtoData.Audio.Types.PhysicalChannel? protoPhysicalChannel)
	{
		// This form has no level or delay, so those keep their current values.
		if (protoPhysicalChannel != null)
		{
			MuteActive = protoPhysicalChannel.MuteEnable;
			SoloActive = protoPhysicalChannel.SoloEnable;
			TestActive = protoPhysicalChannel.ToneEnable;
		}
	}
}
