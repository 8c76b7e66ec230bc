using Pro.Localization;

namespace Pro.DO.Audio;

/// <summary>
/// User-nameable output bus. A blank name falls back to a localized default numbered from 1.
/// </summary>
public class Bus : ChannelBase
{
	private string _name = string.Empty;

	public override string Name
	{
		get
		{
			// Whitespace-only names count as unset, so serializing stores the default name, not
			// the blank one.
			if (!string.IsNullOrWhiteSpace(_name))
			{
				return _name;
			}
			return DefaultName;
		}
		set
		{
			SetValue("Name", ref _name, value, OnDataModified);
		}
	}

	public string DefaultName => LocalizedStrings.Get("AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label", Index + 1);

	public override bool CanRename => true;

	public SerializationInterop.RVProtoData.DigitalAudio.Types.Bus Serialize()
	{
		return new SerializationInterop.RVProtoData.DigitalAudio.Types.Bus
		{
			Name = (Name ?? string.Empty),
			Muted = MuteActive,
			Solo = SoloActive,
			TestTone = TestActive,
			MasterLevel = Level
		};
	}

	public void Deserialize(SerializationInterop.RVProtoData.DigitalAudio.Types.Bus? protoBus)
	{
		if (protoBus != null)
		{
			Name = protoBus.Name;
			MuteActive = protoBus.Muted;
			SoloActive = protoBus.Solo;
			TestActive = protoBus.TestTone;
			Level = protoBus.MasterLevel;
		}
	}

	/// <summary>
	/// Reads only the name and mute state from this format. Other fields keep their current values.
	/// </summary>
	public void Deserialize(SerializationInterop.RVProtoData.Audio.Types.LogicalChannel? protoChannel)
	{
		if (protoChannel != null)
		{
			Name = protoChannel.Name;
			MuteActive = protoChannel.Muted;
		}
	}
}
