/*
 * Manages the output repository's lists of live video inputs and audio inputs for the settings
 * page, and connects to the rendering core for preview images. Each list is capped at 64 entries.
 * A video input is added by raising the collection's InputCount and reading back its last entry,
 * while the audio collection creates its own new entry. Thumbnail capture asks the core for a
 * 960x540 preview snapshot and writes it as a PNG named after the input's ID. It reports the
 * outcome as a bool with the path as an out value, and logs any exception and turns it into false
 * with an empty path.
 */
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenterCore.ProCore.Interop;
using System;
using System.IO;
using System.Linq;
using Log = Pro.Common.Logging.Log;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs;

public class InputsSettingsService : IInputsSettingsService
{
    /// <summary>
    /// Shared cap for both lists. The Can... checks use strict less-than, so with 63 inputs one
    /// more may be added and with 64 none.
    /// </summary>
    private const int MAX_INPUT_COUNT = 64;
    private readonly IOutputRepository _outputRepo;
    private readonly IProCoreInstance _procore;
    /// <summary>
    /// Snapshot size requested from the core for thumbnails, a 16:9 frame.
    /// </summary>
    private static readonly Vector2<int> PREVIEW_SIZE = new(960, 540);

    public IVideoInputDeviceCollection VideoInputDeviceCollection => _outputRepo.VideoInputDeviceCollection;

    public IAudioInputDeviceCollection AudioInputDeviceCollection => _outputRepo.AudioInputDeviceCollection;

    public ILiveVideoInputCollection AvailableLiveVideoInputs => _outputRepo.AvailableLiveVideoInputs;

    public IAudioInputCollection AvailableAudioInputs => _outputRepo.AvailableAudioInputs;

    public InputsSettingsService(IOutputRepository outputRepo, IProCoreInstance procore, IApp app)
    {
        _outputRepo = outputRepo;
        _procore = procore;
    }

    public LiveVideoInput AddVideoInput()
    {
        // Raising InputCount is what creates the new input, so the new entry is read back as the
        // last one. LastOrDefault gives null if the collection is still empty.
        _outputRepo.AvailableLiveVideoInputs.InputCount++;
        return _outputRepo.AvailableLiveVideoInputs.LastOrDefault();
    }

    public bool CanAddVideoInput() => _outputRepo.AvailableLiveVideoInputs.InputCount < MAX_INPUT_COUNT;

    public void RemoveLiveVideoInput(LiveVideoInput liveVideoInput)
    {
        _outputRepo.AvailableLiveVideoInputs.RemoveInput(liveVideoInput);
    }

    public bool TryCaptureVideoInputThumbnail(Guid liveVideoInputID, string thumbnailFolder, out RelativePath thumbnailImageFile)
    {
        try
        {
            // The snapshot call takes only the size, so liveVideoInputID serves only to name the
            // output file.
            var snapshot = _procore.GetVideoInputPreviewSnapshot(PREVIEW_SIZE.X, PREVIEW_SIZE.Y);
            if (snapshot is null)
            {
                thumbnailImageFile = RelativePath.Empty();
                return false;
            }

            // The file name is the input's GUID plus ".png", so every capture for the same input
            // targets the same path in the folder.
            var filePath = Path.Combine(thumbnailFolder, $"{liveVideoInputID}.png");
            ImageHelper.TryWriteImage(snapshot, filePath);
            thumbnailImageFile = new RelativePath(filePath);
            return true;
        }
        catch (Exception e)
        {
            Log.Error("Failed to execute command {0} with error - {1}", nameof(TryCaptureVideoInputThumbnail), e);
            thumbnailImageFile = RelativePath.Empty();
            return false;
        }
    }

    public AudioInput AddAudioInput()
    {
        return _outputRepo.AvailableAudioInputs.AddInput();
    }

    public bool CanAddAudioInput() => _outputRepo.AvailableAudioInputs.Count() < MAX_INPUT_COUNT;

    public void RemoveAudioInput(AudioInput audioInput)
    {
        _outputRepo.AvailableAudioInputs.RemoveInput(audioInput);
    }

    public void RenderPreview(IntPtr texture, Vector2<int> textureSize)
    {
        // Draws the core's video input settings preview into the caller's texture at the size
        // passed in.
        _procore.RenderOutputPreview(ProRenderViewType.VideoInputPreferenceTab, texture, textureSize.X, textureSize.Y);
    }
}
