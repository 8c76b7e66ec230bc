using System.ComponentModel;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.Timecode;

/// <summary>
/// Frame rate of the incoming timecode, where _2997Fps is the 29.97 fps rate.
/// </summary>
public enum TimecodeFormat
{
    [LocalizedString("RECORDING_WINDOW_FRAMERATE_24FPS_title")]
    _24Fps,

    [LocalizedString("RECORDING_WINDOW_FRAMERATE_25FPS_title")]
    _25Fps,

    [LocalizedString("RECORDING_WINDOW_FRAMERATE_2997FPS_title")]
    _2997Fps,

    [LocalizedString("RECORDING_WINDOW_FRAMERATE_30FPS_title")]
    _30Fps
}

/// <summary> The settings for playing back and converting LTC/MTC to video on a presentation or playlist. </summary>
public interface ITimecodeSettings : INotifyPropertyChanged
{
    #region Properties

    /// <summary> The audio input channel to read for timecode. </summary>
    int Channel { get; set; }

    /// <summary>
    /// Identifier of the audio input device that is read for timecode.
    /// </summary>
    string DeviceID { get; set; }
    TimecodeFormat Format { get; set; }

    /// <summary> Whether timecode is enabled on this document. </summary>
    bool IsActive { get; set; }

    /// <summary> Offset of timecode in seconds. </summary>
    double Offset { get; set; }

    /// <summary> The playlist ID this timecode applies to. </summary>
    Guid Playlist { get; set; }
    #endregion
    #region Events

    /// <summary>
    /// Raised on any settings change so that the owning document is saved.
    /// </summary>
    event Action DataModified;

    #endregion
    #region Methods

    /// <summary>
    /// Round trip through the TimecodeSettings proto message.
    /// </summary>
    void Deserialize(TimecodeSettings settings);
    TimecodeSettings Serialize();

    #endregion
}
