/*
 * Holds a presentation's full state, the widest entity here. Next to the common links and
 * field-change subject, it keeps collections (arrangements, a cue dictionary, a tree of cue-group
 * placements) and many properties. Several of these are optional, so a presentation can exist
 * without a background, transition, music, provider or slide show set. Only Ralvavia_ and
 * Timeline_ use the non-optional complex property, so those two always have a value type to hold.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Presentation"/>.</summary>
partial class Presentation : global::Pro.Entity.IPresentation, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// A collection of arrangements; SelectedArrangement_ below is a separate optional Guid, and
    /// these fields alone do not tie the two together.
    /// </summary>
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IPresentation.Types.IArrangement> Arrangements_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IBackground> Background_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IPresentation.Types.IBibleReference> BibleReference_;
    /// <summary>
    /// Atomic and optional, so the Url is either unset or replaced as one value.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Url> ChordChart_;
    /// <summary>
    /// Uses the ContentDestination enum declared under IAction, so its values match the ones
    /// actions use.
    /// </summary>
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IAction.Types.ContentDestination> ContentDestination_;
    /// <summary>
    /// A tree keyed by Guid, unlike Cues_, which is a flat Guid-keyed dictionary of ICue.
    /// </summary>
    private global::Pro.Entity.Collections.TreeCollection<global::System.Guid, global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> CueGroupPlacements_;
    private global::Pro.Entity.Collections.MapDictionary<global::System.Guid, global::Pro.Entity.ICue> Cues_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IPresentation.Types.IMultiTracksLicensing> MultiTracksLicensing_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IPresentation.Types.IMusic> Music_;
    private global::Pro.Entity.Properties.StringObservableProperty Name_;
    private global::Pro.Entity.Properties.StringObservableProperty Notes_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IProviderInfo> Provider_;
    /// <summary>
    /// Non-optional complex property; the name is used as it stands.
    /// </summary>
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPresentation.Types.IRalvavia> Ralvavia_;
    /// <summary>
    /// Optional Guid, so "no selection" is representable as unset rather than as a special Guid
    /// value.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalGuidObservableProperty SelectedArrangement_;
    /// <summary>
    /// Optional union: unset, or one of the ISlideShow variants.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IPresentation.Types.ISlideShow> SlideShow_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPresentation.Types.ITimeline> Timeline_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ITransition> Transition_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
