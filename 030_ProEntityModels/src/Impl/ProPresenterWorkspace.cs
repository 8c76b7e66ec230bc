/*
 * Models a workspace document that ties together screens, audience looks, masks, video and audio
 * inputs, stage screen assignments, and audio, recording and digital-audio settings. Array
 * properties are created once in the constructor and keep their instances. Single entities are
 * read and written on each access through GetEntity and SetEntity. PropNameToKey and KeyToPropName
 * translate between these property names and the stored keys in both directions.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

internal class ProPresenterWorkspace : DocumentBase, IProPresenterWorkspace
{
    public IArrayField<IProPresenterScreen> ProScreens { get; }

    public IArrayField<IProAudienceLook> AudienceLooks { get; }

    public IProAudienceLook LiveAudienceLook
    {
        // The ! checks nothing. If GetEntity yields null, callers receive null despite the
        // non-nullable property type.
        get => GetEntity<IProAudienceLook>("LiveAudienceLook")!;
        set => SetEntity("LiveAudienceLook", value);
    }

    public IArrayField<IProMask> Masks { get; }

    public IArrayField<IVideoInput> Videoinputs { get; }

    public IArrayField<IStage.Types.IScreenAssignment> StageLayoutMappings { get; }

    public IAudio.Types.ISettingsDocument AudioSettings
    {
        get => GetEntity<IAudio.Types.ISettingsDocument>("AudioSettings")!;
        set => SetEntity("AudioSettings", value);
    }

    public IRecording.Types.ISettingsDocument RecordSettings
    {
        get => GetEntity<IRecording.Types.ISettingsDocument>("RecordSettings")!;
        set => SetEntity("RecordSettings", value);
    }

    public IDigitalAudio.Types.ISetup DigitalAudioSetup
    {
        get => GetEntity<IDigitalAudio.Types.ISetup>("DigitalAudioSetup")!;
        set => SetEntity("DigitalAudioSetup", value);
    }

    public IArrayField<IAudioInput> AudioInputs { get; }

    /// <summary>
    /// Each string passed to CreateArray equals the nameof of its property, which is the form
    /// PropNameToKey switches on.
    /// </summary>
    public ProPresenterWorkspace(bool enableCRDT) : base(enableCRDT)
    {
        ProScreens = CreateArray<IProPresenterScreen>("ProScreens");
        AudienceLooks = CreateArray<IProAudienceLook>("AudienceLooks");
        Masks = CreateArray<IProMask>("Masks");
        Videoinputs = CreateArray<IVideoInput>("Videoinputs");
        StageLayoutMappings = CreateArray<IStage.Types.IScreenAssignment>("StageLayoutMappings");
        AudioInputs = CreateArray<IAudioInput>("AudioInputs");
    }

    /// <summary>
    /// Matching is exact and case-sensitive. For example, "Videoinputs" maps to "videoInputs__5",
    /// whose camel case differs from the snake-case keys around it. Any name not listed throws
    /// InvalidOperationException.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(ProScreens) => "pro_screens__1",
            nameof(AudienceLooks) => "audience_looks__2",
            nameof(LiveAudienceLook) => "live_audience_look__3",
            nameof(Masks) => "masks__4",
            nameof(Videoinputs) => "videoInputs__5",
            nameof(StageLayoutMappings) => "stage_layout_mappings__6",
            nameof(AudioSettings) => "audio_settings__7",
            nameof(RecordSettings) => "record_settings__9",
            nameof(DigitalAudioSetup) => "digital_audio_setup__10",
            nameof(AudioInputs) => "audio_inputs__11",
            _ => throw new InvalidOperationException("Unknown property name")
        };
    }

    /// <summary>
    /// This is the inverse of PropNameToKey; for example, "masks__4" gives "Masks". An unrecognized
    /// key yields null rather than throwing.
    /// </summary>
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "pro_screens__1" => nameof(ProScreens),
            "audience_looks__2" => nameof(AudienceLooks),
            "live_audience_look__3" => nameof(LiveAudienceLook),
            "masks__4" => nameof(Masks),
            "videoInputs__5" => nameof(Videoinputs),
            "stage_layout_mappings__6" => nameof(StageLayoutMappings),
            "audio_settings__7" => nameof(AudioSettings),
            "record_settings__9" => nameof(RecordSettings),
            "digital_audio_setup__10" => nameof(DigitalAudioSetup),
            "audio_inputs__11" => nameof(AudioInputs),
            _ => null
        };
    }
}
