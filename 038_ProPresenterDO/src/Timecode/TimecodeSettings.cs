using Pro.Common.Components;
using Pro.Serialization.Utility;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Timecode;

/// <summary>
/// The timecode input settings kept with the application settings: which device and channel the
/// timecode comes from, its frame rate and offset, and the playlist it drives.
/// </summary>
public class TimecodeSettings : NotifyPropertyChangedBase, ITimecodeSettings
{
	private int _channel;
	private string _deviceID = string.Empty;
	private TimecodeFormat _format;
	private bool _isActive;
	private double _offset;
	private Guid _playlist;

	public int Channel { get => _channel; set => SetValue(ref _channel, value, OnDataModified); }
	public string DeviceID { get => _deviceID; set => SetValue(ref _deviceID, value ?? string.Empty, OnDataModified); }
	public TimecodeFormat Format { get => _format; set => SetValue(ref _format, value, OnDataModified); }
	public bool IsActive { get => _isActive; set => SetValue(ref _isActive, value, OnDataModified); }
	public double Offset { get => _offset; set => SetValue(ref _offset, value, OnDataModified); }
	public Guid Playlist { get => _playlist; set => SetValue(ref _playlist, value, OnDataModified); }

	public event Action? DataModified;

	private void OnDataModified() => DataModified?.Invoke();

	/// <summary>
	/// Null (nothing stored yet) leaves the current values.
	/// </summary>
	public void Deserialize(RVProtoData.TimecodeSettings settings)
	{
		if (settings is null)
			return;

		DeviceID = settings.DeviceId;
		Channel = settings.Channel;
		Format = settings.Format.ToTimecodeFormat();
		Offset = settings.Offset;
		Playlist = settings.Playlist is null ? Guid.Empty : ProtoExtensions.ToGuid(settings.Playlist);
		IsActive = settings.IsActive;
	}

	public RVProtoData.TimecodeSettings Serialize() => new()
	{
		DeviceId = DeviceID,
		Channel = Channel,
		Format = Format.ToProtoTimecodeFormat(),
		Offset = Offset,
		Playlist = ProtoExtensions.ToUUID(Playlist),
		IsActive = IsActive,
	};
}
