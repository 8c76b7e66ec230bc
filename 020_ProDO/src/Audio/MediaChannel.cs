/*
 * A media playback channel with a localized numbered name. Test tone and delay are fixed at false
 * and zero, and setting either throws, so only level and mute are saved, with the level stored as
 * Volume.
 */
using System;
using Pro.Common.Time;
using Pro.Localization;

namespace Pro.DO.Audio;

public class MediaChannel : ChannelBase
{
	public override string Name
	{
		get
		{
			return LocalizedStrings.Get("AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label", Index + 1);
		}
		set
		{
			throw new NotSupportedException();
		}
	}

	public override bool CanRename => false;

	public override bool TestActive
	{
		get
		{
			return false;
		}
		set
		{
			throw new NotSupportedException();
		}
	}

	public override TimeSlice Delay
	{
		get
		{
			return TimeSlice.Zero;
		}
		set
		{
			throw new NotSupportedException();
		}
	}

	/// <summary>
	/// Index is written out but Deserialize does not read it back; the position comes from the
	/// owning set.
	/// </summary>
	public SerializationInterop.RVProtoData.Media.Types.Audio.Types.Channel Serialize()
	{
		return new SerializationInterop.RVProtoData.Media.Types.Audio.Types.Channel
		{
			Index = (uint)Index,
			Muted = MuteActive,
			Volume = Level
		};
	}

	public void Deserialize(SerializationInterop.RVProtoData.Media.Types.Audio.Types.Channel? protoMediaAudioChannel)
	{
		if (protoMediaAudioChannel != null)
		{
			MuteActive = protoMediaAudioChannel.Muted;
			Level = protoMediaAudioChannel.Volume;
		}
	}
}
