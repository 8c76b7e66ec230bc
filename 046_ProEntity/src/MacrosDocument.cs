/*
 * Holds the macros entity: a single map collection of macro collections, stored under
 * "macro_collections" in the entity's LoroMap. Rebinding to another map, parent connection, diffs,
 * linked-disposable release and disposal are all forwarded to that one collection. The
 * collection's changes come back through OnChildChanged to the attached sink and to
 * WhenFieldChanges. The entity disposes any map it stops using, and it disposes its current map on
 * Dispose.
 */
using Pro.Entity.Collections;
using Pro.Loro;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using IDisposable = System.IDisposable;
using ValuesFactory = Pro.Entity.ValuesFactory;

namespace Pro.Entity;


internal sealed partial class MacrosDocument : IDisposable
{
    public LoroMap LoroMap
    {
        get => _map;
    }

    public void UpdateMap(LoroMap value)
    {
        // The collection is rebound before the old map is disposed, so it is never left holding a
        // disposed map. The dispose is skipped when the same instance is passed in.
        LoroMap old = _map;

        _map = value;
        MacroCollections_.UpdateMap(_map);

        if (!ReferenceEquals(old, value))
        {
            // 容器身份已改变：释放旧本地表，避免泄漏。
            old.Dispose();
        }
    }

    /// <summary>
    /// internal 原生更新门面：实体树变更事件向上冒泡时需要更新本地表。
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        LoroMap old = _map;

        _map = value;
        MacroCollections_.UpdateMapOnInternalMapUpdate(_map);

        // 容器身份已改变：释放旧本地表，避免泄漏（与 UpdateMap 同一策略）。
        if (!ReferenceEquals(old, value))
        {
            old.Dispose();
        }
    }

    /// <summary>
    /// 写入原生容器门面：由实体树的质变上提调用，把本地表绑定到已预建的 Loro 容器。
    /// 与 UpdateMapOnInternalMapUpdate 同一策略：先 Write* 绑定值属性，再释放旧本地表。
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        LoroMap old = _map;

        _map = value;
        MacroCollections_.WriteInto(_map);

        if (!ReferenceEquals(old, value))
        {
            old.Dispose();
        }
    }


    public MacrosDocument(ValuesFactory valuesFactory,
                   IEntityScheduler scheduler)
        : this(valuesFactory, scheduler,new LoroMap())
    { }


    public MacrosDocument(ValuesFactory valuesFactory,IEntityScheduler scheduler, 
                                    LoroMap values, IParent? parent = null)

    {

        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // This is set before the collection is built, because the collection takes the map from
        // the LoroMap getter.
        _map = values;
        MacroCollections_ = new MapCollection<IMacrosDocument.Types.IMacroCollection>(LoroMap,"macro_collections",
                                _valuesFactory, _scheduler,
                                _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();

        // 把本实体自身属性接入父级变更脉冲（自接入，无需父级再逐个串通）
        MacroCollections_.AttachChangeSink(this, nameof(MacroCollections));
    }

    public void Connect(IParent parent)
    {
        // The constructor's parent argument is optional and defaults to null; this method hands a
        // parent to the collection after construction.
        MacroCollections_.Connect(parent);
    }

    public void Dispose()
    {
        _linkedDisposables.Dispose();
        MacroCollections_.Dispose();
        // The collection is disposed before the map it is bound to, and the field-change stream is
        // completed after both.
        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        MacroCollections_.OnDiff(path,diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // With reusable set, the collection of linked disposables is cleared and can take new
        // entries; without it, the set is disposed. The macro collection then releases its own
        // entries with the same flag.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }


        MacroCollections_.ReleaseLinkedDisposables(reusable);
    }



    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // The sink is notified first and the stream second. A null field-change subject means
        // nothing is published.
        System.Threading.Volatile.Read(ref __fieldChanges)
                    ?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    /// <summary>
    /// Emits one Unit for each field-change name.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


    public IComplexCollection<IMacrosDocument.Types.IMacroCollection> MacroCollections => MacroCollections_;

}
