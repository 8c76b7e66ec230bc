/*
 * Keeps a groups document's state: the common entity links, a field-change subject and one
 * collection of IGroup entries. The class is internal and sealed.
 */
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Pro.Entity.Collections;

namespace Pro.Entity;

/// <summary>The state of <see cref="ProGroupsDocument"/>.</summary>
internal sealed partial class ProGroupsDocument : IProGroupsDocument, IInternalEntity, IChangeSink
{
    /// <summary>
    /// Readonly: the values factory, scheduler, disposables and Groups_ must be set in a
    /// constructor or initializer and cannot be replaced later.
    /// </summary>
    private readonly ValuesFactory _valuesFactory;
    private readonly IEntityScheduler _scheduler;
    private readonly CompositeDisposable _linkedDisposables;
    /// <summary>
    /// Not readonly, unlike the fields above, so the map, change-sink link and subject may be
    /// reassigned after construction.
    /// </summary>
    private LoroMap _map;
    private ChangeSinkLink __changeSink;
    private Subject<string>? __fieldChanges;

    private readonly MapCollection<IGroup> Groups_;
}
