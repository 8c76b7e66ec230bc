/*
 * Gives process-wide static access to output devices, effects and screen arrangements, reading
 * through to one repository and one output configuration supplied by a single Initialize call.
 * Device collections, live video and audio inputs, and effects come from the repository, while
 * audience and stage arrangements come from the configuration. Until Initialize runs, every
 * nullable property returns null and AllScreens is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Pro.DO.Effects.Descriptions;
using Pro.ssAPI.Devices;

using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Repositories;

namespace ProPresenter.DO;

public static class OutputVault
{
    public static VideoInputDeviceCollection? VideoInputDeviceCollection => _outputRepository?.VideoInputDeviceCollection;
    public static VideoOutputDeviceCollection? VideoOuputDeviceCollection => _outputRepository?.VideoOutputDeviceCollection;
    public static AudioInputDeviceCollection? AudioInputDeviceCollection => _outputRepository?.AudioInputDeviceCollection;

    public static IReadOnlyList<EffectDescription>? AvailableEffects => _outputRepository?.AvailableEffects;
    public static AudienceScreenArrangementCollection? AudienceScreenArrangementCollection => OutputConfiguration?.AudienceArrangementScreens;
    public static StageScreenArrangementCollection? StageScreenArrangementCollection => OutputConfiguration?.StageArrangementScreens;

    /// <summary>
    /// Audience screens come first, then stage screens; a missing collection is replaced by an
    /// empty sequence, so callers never enumerate a null.
    /// </summary>
    public static IEnumerable<ScreenArrangementBase> AllScreens =>
        (AudienceScreenArrangementCollection ?? Enumerable.Empty<ScreenArrangementBase>())
       .Concat(StageScreenArrangementCollection ?? Enumerable.Empty<ScreenArrangementBase>());

    /// <summary>
    /// Only Initialize can assign this, because the setter is private.
    /// </summary>
    public static IOutputConfiguration? OutputConfiguration { get; private set; }

    public static ILiveVideoInputCollection? AvailableLiveVideoInputs =>
        _outputRepository?.AvailableLiveVideoInputs;

    public static Audio.IAudioInputCollection? AvailableAudioInputs =>
        _outputRepository?.AvailableAudioInputs;

    private static IOutputRepository? _outputRepository;

    public static void Initialize(IOutputRepository outputRepository, IOutputConfiguration outputConfiguration)
    {
        // Only the repository field guards against a repeated call; any later call throws, even
        // with the same arguments.
        if (_outputRepository != null)
        {
            throw new InvalidOperationException("Trying to initialize the output vault more than once.");
        }
        else
        {
            _outputRepository = outputRepository;
            OutputConfiguration = outputConfiguration;
        }
    }
}
