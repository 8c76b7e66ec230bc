using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// Workspace view that combines the cloud workspace (Remote) and the local workspace (Local). It is
/// disposable, so disposing it also ends its merged collections and any linked disposables.
/// </summary>
public interface IMergedProPresenterWorkspace : IDisposable
{

    IComplexCollection<IProAudienceLook> AudienceLooks { get; }

    IComplexCollection<IProMask> Masks { get; }
    
    // =========== Audio ==================

#if LEGACY_ENTITY_GENERATION // read through to the workspace, whose built class has no AudioSettings
    IComplexObservableProperty<IAudio.Types.ISettingsDocument> AudioSettings { get; }
#endif
    
    // =========== Library ==================
    
#if LEGACY_ENTITY_GENERATION // read through to the workspace, whose built class has no SelectedLibraryName
    IObservableProperty<string> SelectedLibraryName { get; }
#endif
    
    // =========== Record Settings ==================

    IObservableProperty<IMergedRecordSettings> RecordSettings { get; }
    
    // =========== Audio Inputs ==================

    IObservableProperty<double> AudioInputTransitionTime { get; }
    
    // =========== Merged Collections ==================

    Collections.IMergedCollection<IMergedVideoInput> VideoInputs { get; }

    Collections.IMergedCollection<IMergedAudioInput> AudioInputs { get; }

    Collections.IMergedCollection<IMergedScreen> Screens { get; }
    
    // =========== Digital Audio ==================

    IObservableProperty<uint> AudioChannelCount { get; }

    // =========== Stage Layout ==================

    IComplexCollection<IStage.Types.IScreenAssignment> StageLayoutMappings { get; }

    /// <summary>
    /// Ties the lifetime of an extra resource to this workspace, so it is disposed together with
    /// the workspace.
    /// </summary>
    void RegisterLinkedDisposable(IDisposable disposable);

    /// <summary>
    /// These are the two underlying workspaces the merged members are built from.
    /// </summary>
    IProPresenterWorkspace Remote { get; }
    
    IProPresenterLocalWorkspace Local { get; }

    IComplexObservableProperty<IDigitalAudio.Types.ISetup> DigitalAudioSetup { get; }
    
    IComplexObservableProperty<IProAudienceLook> LiveAudienceLook { get; }
}
