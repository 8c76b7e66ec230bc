/*
 * Exposes the video and audio input device collections and the live inputs built on them. It also
 * covers add, can-add and remove operations, thumbnail capture and preview rendering for the
 * inputs settings page.
 */
using System;
using Pro.DO.Storage;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using Pro.Common.Mathematics;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs;

/// <summary>
/// Service interface for inputs settings operations.
/// </summary>
public interface IInputsSettingsService
{
    IVideoInputDeviceCollection VideoInputDeviceCollection { get; }
    IAudioInputDeviceCollection AudioInputDeviceCollection { get; }
    ILiveVideoInputCollection AvailableLiveVideoInputs { get; }
    IAudioInputCollection AvailableAudioInputs { get; }
    LiveVideoInput AddVideoInput();
    bool CanAddVideoInput();
    AudioInput AddAudioInput();
    bool CanAddAudioInput();
    void RemoveLiveVideoInput(LiveVideoInput liveVideoInput);
    void RemoveAudioInput(AudioInput audioInput);
    /// <summary>
    /// Returns whether a thumbnail was captured; thumbnailImageFile is assigned either way, as C#
    /// requires of an out parameter.
    /// </summary>
    bool TryCaptureVideoInputThumbnail(Guid liveVideoInputID, string thumbnailFolder, out RelativePath thumbnailImageFile);
    void RenderPreview(IntPtr texture, Vector2<int> textureSize);
}
