/*
 * Keeps the shared workspace's state: collections of audience looks, cloud audio and video inputs,
 * cloud output screens and masks, plus audio channel count, audio transition time, a rollout
 * sequence, a schema version string and optional record settings.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="ProPresenterWorkspace"/>.</summary>
partial class ProPresenterWorkspace : global::Pro.Entity.IProPresenterWorkspace, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Holds any number of IProAudienceLook entries; the local workspace keeps only one live look.
    /// </summary>
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IProAudienceLook> AudienceLooks_;
    /// <summary>
    /// Unsigned, so the channel count can never be negative; 0 is still representable.
    /// </summary>
    private global::Pro.Entity.Properties.UintObservableProperty AudioChannelCount_;
    /// <summary>
    /// Double, so fractional times such as 1.5 are kept.
    /// </summary>
    private global::Pro.Entity.Properties.DoubleObservableProperty AudioInputTransitionTime_;
    /// <summary>
    /// Unsigned counter with a range of 0 to 4,294,967,295.
    /// </summary>
    private global::Pro.Entity.Properties.UintObservableProperty BundledThemeRolloutSequence_;
    /// <summary>
    /// The three cloud collections hold cloud-typed inputs and screens, distinct from the local
    /// workspace's IAudioInput, IVideoInput and IProPresenterScreen collections.
    /// </summary>
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ICloudAudioInput> CloudAudioInputs_;
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ICloudProPresenterScreen> CloudOutputScreens_;
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ICloudVideoInput> CloudVideoInputs_;
    /// <summary>
    /// Collection of IProMask, the interface ProMask implements.
    /// </summary>
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IProMask> Masks_;
    /// <summary>
    /// Held as a free string, so its format is not checked by the type.
    /// </summary>
    private global::Pro.Entity.Properties.StringObservableProperty MediaIdentitySchemaVersion_;
    /// <summary>
    /// Optional, unlike the local workspace's required record settings, so this workspace may hold
    /// none.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IRecording.Types.ISettingsDocument> RecordSettings_;
}
