/*
 * A bus that can be renamed, whose name falls back to a localized numbered default when blank. Its
 * binder mirrors it to a stored bus entity through the serialized form. Serialize writes a blank
 * name as empty, so the default name is not stored. Deserialize also accepts a LogicalChannel
 * record, which restores only the name and mute.
 */
using System.Reactive.Linq;
using Pro.Common.ObjectBinding;
using Pro.Localization;

namespace Pro.DO.Audio;

public class Bus : ChannelBase
{
	private string _name = string.Empty;

	public override string Name
	{
		get
		{
			// Whitespace-only names count as unset, so the default name is shown, not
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

	/// <summary>
	/// Index counts from 0, so the bus at index 0 is shown as number 1.
	/// </summary>
	public string DefaultName => LocalizedStrings.Get("AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label", Index + 1);

	public override bool CanRename => true;

	/// <summary>
	/// Keeps a bus and its stored entity in step both ways, through the serialized form.
	/// </summary>
	public static ObjectBinder<Bus, Pro.Entity.IDigitalAudio.Types.IBus> CreateBinder(Bus left, Pro.Entity.IDigitalAudio.Types.IBus right)
	{
		// Any DataModified on the bus writes the whole serialized bus to the entity, and any
		// change to an entity field reads the whole entity back. The name and level streams are
		// mapped to true so they merge with the flag streams.
		return new ObjectBinder<Bus, Pro.Entity.IDigitalAudio.Types.IBus>(left, right)
			.Bind(l => Observable.FromEvent(h => l.DataModified += h, h => l.DataModified -= h),
				r => Observable.Merge(r.Name.WhenValueChanges.Select(_ => true), r.Muted.WhenValueChanges, r.Solo.WhenValueChanges, r.TestTone.WhenValueChanges, r.MasterLevel.WhenValueChanges.Select(_ => true)),
				(l, r) => AudioEntityConversion.Write(l.Serialize(), r),
				(r, l) => l.Deserialize(AudioEntityConversion.Read(r)));
	}

	public SerializationInterop.RVProtoData.DigitalAudio.Types.Bus Serialize()
	{
		return new SerializationInterop.RVProtoData.DigitalAudio.Types.Bus
		{
			Name = (string.IsNullOrWhiteSpace(_name) ? string.Empty : _name),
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
			// A blank stored name brings back the default display name.
			Name = protoBus.Name;
			MuteActive = protoBus.Muted;
			SoloActive = protoBus.Solo;
			TestActive = protoBus.TestTone;
			Level = protoBus.MasterLevel;
		}
	}

	public void Deserialize(SerializationInterop.RVProtoData.Audio.Types.LogicalChannel? protoChannel)
	{
		if (protoChannel != null)
		{
			Name = protoChannel.Name;
			MuteActive = protoChannel.Muted;
		}
	}
}
