/*
 * Keeps the local workspace's state and a document wrapper that refers to it. The workspace holds
 * collections of audio and video inputs, screens and stage layout mappings, and three required
 * complex properties: digital audio setup, live audience look and record settings.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="ProPresenterLocalWorkspace"/>.</summary>
partial class ProPresenterLocalWorkspace : global::Pro.Entity.IProPresenterLocalWorkspace, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Collections here may be empty; the required complex properties below always hold a value
    /// type.
    /// </summary>
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAudioInput> AudioInputs_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IDigitalAudio.Types.ISetup> DigitalAudioSetup_;
    /// <summary>
    /// Holds one IProAudienceLook, while ProPresenterWorkspace keeps a collection of them in
    /// AudienceLooks_.
    /// </summary>
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IProAudienceLook> LiveAudienceLook_;
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IProPresenterScreen> ProScreens_;
    /// <summary>
    /// Non-optional and typed ISettingsLocalDocument, whereas ProPresenterWorkspace's
    /// RecordSettings_ is optional and typed ISettingsDocument.
    /// </summary>
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IRecording.Types.ISettingsLocalDocument> RecordSettings_;
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IStage.Types.IScreenAssignment> StageLayoutMappings_;
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IVideoInput> VideoInputs_;
}

/// <summary>The state of <see cref="ProPresenterLocalWorkspaceDoc"/>.</summary>
partial class ProPresenterLocalWorkspaceDoc
{
    /// <summary>
    /// Concrete-class reference, as in ProPresenterLocalCommunicationsDoc.
    /// </summary>
    private global::Pro.Entity.ProPresenterLocalWorkspace _entity;
}
