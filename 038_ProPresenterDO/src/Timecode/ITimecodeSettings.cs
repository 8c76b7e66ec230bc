/*
 * Holds timecode settings: a device ID and channel, a frame-rate format, an active flag, an offset
 * and a playlist ID. It has a change event and converts to and from the protobuf TimecodeSettings
 * message.
 */
using System.ComponentModel;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.Timecode;

public enum TimecodeFormat
{
	/// <summary>
	/// The members start with an underscore because C# identifiers cannot begin with a digit.
	/// </summary>
	[LocalizedString("RECORDING_WINDOW_FRAMERATE_24FPS_title")]
	_24Fps,
	[LocalizedString("RECORDING_WINDOW_FRAMERATE_25FPS_title")]
	_25Fps,
	[LocalizedString("RECORDING_WINDOW_FRAMERATE_2997FPS_title")]
	_2997Fps,
	[LocalizedString("RECORDING_WINDOW_FRAMERATE_30FPS_title")]
	_30Fps
}

public interface ITimecodeSettings : INotifyPropertyChanged
{
	int Channel { get; set; }
	string DeviceID { get; set; }
	TimecodeFormat Format { get; set; }
	bool IsActive { get; set; }
	double Offset { get; set; }
	Guid Playlist { get; set; }

	event Action? DataModified;
	void Deserialize(Pro.SerializationInterop.RVProtoData.TimecodeSettings settings);
	Pro.SerializationInterop.RVProtoData.TimecodeSettings Serialize();
}
