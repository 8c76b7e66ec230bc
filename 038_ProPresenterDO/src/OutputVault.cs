using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Repositories;
using Pro.DO.Effects.Descriptions;
using Pro.ssAPI.Devices;

namespace ProPresenter.DO;

/// <summary>
/// Output vault.
/// </summary>
/// <remarks>
/// Warning: This class gets populated differently on the operator and output side
/// </remarks>
public static class OutputVault
{
    /// <summary>
    /// The output repository.
    /// </summary>
    private static IOutputRepository? _outputRepository;

    /// <summary>
    /// Gets the video input device collection.
    /// </summary>
    public static VideoInputDeviceCollection? VideoInputDeviceCollection => _outputRepository?.VideoInputDeviceCollection;

    /// <summary>
    /// Gets the video ouput device collection.
    /// </summary>
    public static VideoOutputDeviceCollection? VideoOuputDeviceCollection => _outputRepository?.VideoOutputDeviceCollection;

    /// <summary>
    /// Gets the audio input device collection.
    /// </summary>
    public static AudioInputDeviceCollection? AudioInputDeviceCollection => _outputRepository?.AudioInputDeviceCollection;

    /// <summary>
    /// Gets the available effects.
    /// </summary>
    public static IReadOnlyList<EffectDescription>? AvailableEffects => _outputRepository?.AvailableEffects;

    /// <summary>
    /// Collection of audience screen arrangements. This is used to check audience screen availability
    /// on the operator side.
    /// </summary>
    public static AudienceScreenArrangementCollection? AudienceScreenArrangementCollection => OutputConfiguration?.AudienceArrangementScreens;

    /// <summary>
    /// The audience looks of the output configuration (null until initialized).
    /// </summary>
    public static ProPresenter.DO.Looks.AudienceLookCollection? AudienceLooks => OutputConfiguration?.AudienceLooks as ProPresenter.DO.Looks.AudienceLookCollection;

    /// <summary>
    /// Collection of stage screen arrangements. This is used to check stage screen availability
    /// on the operator side.
    /// </summary>
    public static StageScreenArrangementCollection? StageScreenArrangementCollection => OutputConfiguration?.StageArrangementScreens;

    /// <summary>
    /// Collection of all screen arrangements
    /// </summary>
    public static IEnumerable<ScreenArrangementBase> AllScreens => (AudienceScreenArrangementCollection ?? Enumerable.Empty<ScreenArrangementBase>())
                                                                   .Concat(StageScreenArrangementCollection ?? Enumerable.Empty<ScreenArrangementBase>());

    /// <summary>
    /// Gets the available live video inputs.
    /// </summary>
    public static ILiveVideoInputCollection? AvailableLiveVideoInputs => _outputRepository?.AvailableLiveVideoInputs;

    /// <summary>
    /// Gets the available audio inputs.
    /// </summary>
    public static IAudioInputCollection? AvailableAudioInputs => _outputRepository?.AvailableAudioInputs;

    /// <summary>
    /// Gets the output configuration.
    /// </summary>
    public static IOutputConfiguration? OutputConfiguration { get; private set; }

    /// <summary>
    /// Initialize the contents of this class.
    /// </summary>
    /// <param name="outputRepository">Output repository.</param>
    /// <param name="outputConfiguration"> Output configuration.</param>
    /// <exception cref="InvalidOperationException">Trying to initialize this class more than once.</exception>
    public static void Initialize(IOutputRepository outputRepository, IOutputConfiguration outputConfiguration)
    {
        // Initialize may run only once. Until it runs, every property returns null and AllScreens
        // is empty. A second call throws even if it passes the same objects.
        if ( _outputRepository is not null )
        {
            throw new InvalidOperationException("Trying to initialize the output vault more than once.");
        }

        // Device collections, effects and inputs are read through this repository on every access.
        // They always reflect its current contents rather than a snapshot.
        _outputRepository = outputRepository;
        // The audience and stage screen properties come from this configuration, not from the
        // repository. Both must be supplied together for the screen lists to be filled.
        OutputConfiguration = outputConfiguration;
    }
}
