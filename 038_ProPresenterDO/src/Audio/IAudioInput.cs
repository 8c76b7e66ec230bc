/*
 * Defines one audio input's settings: a BehaviorMode, a user description next to a read-only
 * default, an index, a Guid ID, its links to live video inputs and an optional AudioSource.
 * Changes surface through PropertyChanged and a separate DataModified event. Serialize produces a
 * TAudioInput message.
 */
using Pro.DO.Audio;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Localization;
using Pro.SerializationInterop;
using Pro.ssAPI.Devices;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using TAudioInput = Pro.SerializationInterop.RVProtoData.AudioInput;
using TBehaviorMode = Pro.SerializationInterop.RVProtoData.AudioInput.Types.BehaviorMode;

namespace ProPresenter.DO.Audio
{
	/// <summary>
	/// Description holds the lower-case text on, off, auto_off or auto_on, and LocalizedString
	/// gives each mode its own key.
	/// </summary>
	public enum BehaviorMode
	{
		[Description("on"), LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition")]
		On,

		[Description("off"), LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_MODE_OFF_definition")]
		Off,

		[Description("auto_off"), LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition")]
		AutoOff,

		[Description("auto_on"), LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition")]
		AutoOn,
	}

	public interface IAudioInput : INotifyPropertyChanged
	{
		BehaviorMode BehaviorMode { get; set; }
		string? Description { get; set; }
		string? DefaultDescription { get; }
		int Index { get; set; }
		Guid ID { get; }
		ILinkedVideoInputs LinkedVideoInputs { get; }
		AudioSource? Source { get; }

		string LongName { get; }

		event Action? DataModified;

		TAudioInput Serialize();
		/// <summary>
		/// Takes the serialized TBehaviorMode rather than BehaviorMode, so a mode read from a
		/// TAudioInput message can be applied without converting it first.
		/// </summary>
		void SetBehaviorMode(TBehaviorMode protoBehaviorMode);
	}
}
