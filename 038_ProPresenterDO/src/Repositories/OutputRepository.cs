/*
 * Holds the device, effect, transition, input and screen-arrangement collections passed in at
 * construction, and exposes them as get-only properties. The audience and stage arrangement
 * collections are read from the output configuration instead of being passed in directly. Once
 * every property is assigned, the constructor publishes startup analytics. These are the audience
 * look count, a summary of arrangement counts, one event per arrangement describing its layout,
 * and one event per configured screen describing its output.
 */
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Transitions;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.OutputConfiguration;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Repositories;

public class OutputRepository : IOutputRepository
{
    public VideoInputDeviceCollection VideoInputDeviceCollection { get; }

    public VideoOutputDeviceCollection VideoOutputDeviceCollection { get; }

    public AudioInputDeviceCollection AudioInputDeviceCollection { get; }

    public AudioOutputDeviceCollection AudioOutputDeviceCollection { get; }

    public IReadOnlyList<EffectDescription> AvailableEffects { get; }

    public AudienceScreenArrangementCollection AudienceScreenArrangementCollection { get; }

    public StageScreenArrangementCollection StageScreenArrangementCollection { get; }

    public ILiveVideoInputCollection AvailableLiveVideoInputs { get; }

    public IAudioInputCollection AvailableAudioInputs { get; }
    public ITransitionDescriptionCollection AvailableTransitions { get; }

    /// <summary>
    /// Each argument is stored as given, except the output configuration. Only its audience and
    /// stage arrangement collections and its look count are read, so it must be non-null.
    /// </summary>
    public OutputRepository(ITransitionDescriptionCollection availableTransitions,
                            VideoInputDeviceCollection videoInputDeviceCollection,
                            VideoOutputDeviceCollection videoOutputDeviceCollection, 
                            AudioInputDeviceCollection audioInputDeviceCollection,
                            AudioOutputDeviceCollection audioOutputDeviceCollection, 
                            IReadOnlyList<EffectDescription> effectDescriptionCollection,
                            IOutputConfiguration outputConfiguration, ILiveVideoInputCollection videoInputs,
                            IAudioInputCollection audioInputs)
    {
        Log.Info("Initializing the output repository...");

        AvailableTransitions = availableTransitions;
        VideoInputDeviceCollection = videoInputDeviceCollection;
        VideoOutputDeviceCollection = videoOutputDeviceCollection;
        AudioInputDeviceCollection = audioInputDeviceCollection;       
        AudioOutputDeviceCollection = audioOutputDeviceCollection;
        AvailableEffects = effectDescriptionCollection;
        AudienceScreenArrangementCollection = outputConfiguration.AudienceArrangementScreens;
        StageScreenArrangementCollection = outputConfiguration.StageArrangementScreens;
        AvailableLiveVideoInputs = videoInputs;
        AvailableAudioInputs = audioInputs;

        Log.Info("Done initializing the output repository");

        // Runs last because the analytics walk reads the arrangement properties assigned above.
        // Called any earlier, it would find them unset.
        RecordAnalytics(outputConfiguration);
    }

    void RecordAnalytics(IOutputConfiguration outputConfiguration)
    {
        // Publishes only the number of audience looks. The looks themselves are not kept by the
        // repository.
        StartupLooksEvent.Publish(outputConfiguration.AudienceLooks.Count);
        RecordScreens();
    }
        
    void RecordScreens()
    {
        RecordScreenSummary();
        // Audience arrangements are walked before stage arrangements. Each one publishes its
        // arrangement event first, then one output event per configured screen.
        foreach (var screenArrangement in AudienceScreenArrangementCollection.Concat<ScreenArrangementBase>(StageScreenArrangementCollection))
        {
            RecordScreenArrangement(screenArrangement);

            // Only screens with a configured output produce output events; the arrangement's enabled flag is
            // passed inverted as isDisabled.
            screenArrangement
                .Screens
                .Where(s => s.HardwareRectangles.Any(r => r.IsConfigured))
                .ForEach(s => RecordOutput(s, screenArrangement.ArrangementType.ToScreenType(),
                    !screenArrangement.IsEnabled));
        }
    }

    void RecordScreenSummary()
    {
        // A null collection is counted as zero. For example, two audience arrangements and a null
        // stage collection publish (2, 0).
        StartupScreenConfigSummaryEvent.Publish(
            AudienceScreenArrangementCollection?.Count ?? 0,
            StageScreenArrangementCollection?.Count ?? 0);
    }

    static void RecordScreenArrangement(ScreenArrangementBase screenArrangement)
    {
        var screenTargetType = screenArrangement.ScreenTargetType.ToScreenType();
        var backgroundEnabled = screenArrangement.BackgroundEnabled;

        // The order of cases matters. The guarded Single case must come before the unguarded
        // SingleScreenArrangement case, which catches every other single arrangement type and
        // reports it as mirrored with its screen count. Arrangement types not matched here publish
        // nothing.
        switch (screenArrangement)
        {
            case SingleScreenArrangement single when single.ArrangementType == ScreenArrangementType.Single:
                StartupScreenConfigSingleEvent.Publish(screenTargetType, backgroundEnabled);
                break;
            case SingleScreenArrangement single:
                StartupScreenConfigMirroredEvent.Publish(screenTargetType, backgroundEnabled, single.ScreenCount);
                break;
            case EdgeBlendScreenArrangement edgeBlend:
                StartupScreenConfigEdgeBlendEvent.Publish(screenTargetType, backgroundEnabled, edgeBlend.ScreenCount);
                break;
            case CombinedScreenArrangement combined:
                StartupScreenConfigGroupedEvent.Publish(screenTargetType, backgroundEnabled, combined.ColumnCount, combined.RowCount);
                break;
        }
    }

    static void RecordOutput(Screen screen, Analytics.ScreenType screenType, bool isDisabled)
    {
        // Each screen value is translated into its analytics form through the To... extension
        // methods before the single output event is published.
        var alignmentType = screen.MainOutput.SubrectTargetMode.ToScreenAlignment();
        var screenType1 = screenType;
        // A screen with no main output device is reported as SDI.
        var outputType = screen.MainOutputDevice?.DeviceType.ToOutputType() ?? OutputType.SDI;
        var useCornerPinning = screen.CornerPinning.IsEnabled;
        var resolution = screen.OutputSize.Cast<int>();
        var alphaKeyMode = screen.AlphaBlendMode;
        var alphaKeyOutputDevice = screen.GetAlphaKeyOutputDevice();

        StartupScreenConfigOutputEvent.Publish(
            alignmentType,
            screenType1, 
            outputType,
            true, 
            useCornerPinning,
            resolution,
            alphaKeyMode,
            alphaKeyOutputDevice,
            isDisabled);
    }
}
