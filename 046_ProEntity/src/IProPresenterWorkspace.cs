using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface IProPresenterWorkspace : IEntity
{
    IComplexCollection<IProAudienceLook> AudienceLooks { get; }

    IComplexCollection<IProMask> Masks { get; }

#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no AudioSettings
    IComplexObservableProperty<IAudio.Types.ISettingsDocument> AudioSettings { get; }
#endif

#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no SelectedLibraryName
    IObservableProperty<string> SelectedLibraryName { get; }
#endif

    IComplexObservableProperty<IRecording.Types.ISettingsDocument> RecordSettings { get; }

    IObservableProperty<double> AudioInputTransitionTime { get; }

    /// <summary>
    /// The ICloud variants carry only identifiers, names and a few display fields, unlike the full
    /// entities in IProPresenterLocalWorkspace.
    /// </summary>
    IComplexCollection<ICloudProPresenterScreen> CloudOutputScreens { get; }

    IComplexCollection<ICloudVideoInput> CloudVideoInputs { get; }

    IComplexCollection<ICloudAudioInput> CloudAudioInputs { get; }

    /// <summary>
    /// Unsigned, so a negative channel count cannot be stored.
    /// </summary>
    IObservableProperty<uint> AudioChannelCount { get; }

}
