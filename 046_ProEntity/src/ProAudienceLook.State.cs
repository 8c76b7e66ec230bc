/*
 * Holds an audience look's state: the common entity links, a field-change subject, an optional
 * name, an optional Guid of an original look, a collection of per-screen looks, a transition
 * duration and the look's own Guid.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="ProAudienceLook"/>.</summary>
partial class ProAudienceLook : global::Pro.Entity.IProAudienceLook, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Optional string, unlike the plain string names on most entities here, so a look may have no
    /// name at all, which is not the same as an empty one.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalStringObservableProperty Name_;
    /// <summary>
    /// Optional and separate from Uuid_, so a look need not point to any other look.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalGuidObservableProperty OriginalLookUuid_;
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IProAudienceLook.Types.IProScreenLook> ScreenLooks_;
    /// <summary>
    /// Double, so fractional durations such as 0.5 are kept.
    /// </summary>
    private global::Pro.Entity.Properties.DoubleObservableProperty TransitionDuration_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
