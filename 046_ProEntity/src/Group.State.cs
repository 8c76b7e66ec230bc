/*
 * Holds a group entity's state: its backing map, scheduler, values factory, change-sink fields and
 * five observable properties, from a GUID to an optional application group identifier.
 */
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Pro.Entity.Properties;

namespace Pro.Entity;

/// <summary>The state of <see cref="Group"/>.</summary>
internal sealed partial class Group : IGroup, IInternalEntity, IChangeSink
{
    private readonly ValuesFactory _valuesFactory;
    private readonly IEntityScheduler _scheduler;
    private readonly CompositeDisposable _linkedDisposables;
    /// <summary>
    /// Unlike the readonly fields, the map, the change-sink link and the field-change subject can
    /// be reassigned after the constructor runs.
    /// </summary>
    private LoroMap _map;
    private ChangeSinkLink __changeSink;
    private Subject<string>? __fieldChanges;

    private readonly GuidObservableProperty Uuid_;
    private readonly StringObservableProperty Name_;
    private readonly OptionalAtomicObservableProperty<Color> Color_;
    private readonly ComplexObservableProperty<IHotKey> HotKey_;
    private readonly OptionalGuidObservableProperty ApplicationGroupIdentifier_;
}
