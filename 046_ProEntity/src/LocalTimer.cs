/*
 * Holds one timer entity over a LoroMap, with a Guid under "uuid" and a complex configuration
 * value under "configuration", both reading and writing the same map. Calls for diffs, parent
 * connection, map rebinding and disposal flow down from the entity to the two children. Changes
 * flow up through OnChildChanged into the attached change sink and the WhenFieldChanges stream.
 * The entity disposes its map when it is replaced by a different instance and when the entity is
 * disposed.
 */
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using ValuesFactory = Pro.Entity.ValuesFactory;

namespace Pro.Entity;


internal sealed partial class LocalTimer : IDisposable
{
    public LoroMap LoroMap
    {
        get => _map;
    }

    public void UpdateMap(LoroMap value)
    {
        // Example: UpdateMap(m), where m is already in _map, rebinds Uuid_ and Configuration_ to m
        // and skips the dispose. With a new map m2, both children move to m2 first, and only then
        // is the old map disposed.
        LoroMap old = _map;

        _map = value;
        Uuid_.UpdateMap(_map);
        Configuration_.UpdateMap(_map);

        if (!ReferenceEquals(old, value))
        {
            // 容器身份已改变：释放旧本地表，避免泄漏。
            old.Dispose();
        }
    }

    /// <summary>
    /// internal 原生更新门面：定时器表身份因在位覆盖而被替换时调用。
    /// 旧本地表必须释放回 Loro，否则在位覆盖后的旧 handle 会累积泄漏——
    /// 与属性侧 GuidObservableProperty.UpdateMapOnInternalMapUpdate 同一策略。
    /// 注意：不走 UpdateMap + 事后赋值，否则会读到已释放的 handle = 未定义行为！
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        LoroMap old = _map;

        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Configuration_.UpdateMapOnInternalMapUpdate(_map);

        if (!ReferenceEquals(old, value))
        {
            // 容器身份已改变：释放旧本地表，避免泄漏（与属性侧 UpdateMapOnInternalMapUpdate 同策略）。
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
        Uuid_.WriteInto(_map);
        Configuration_.WriteInto(_map);

        if (!ReferenceEquals(old, value))
        {
            old.Dispose();
        }
    }


    /// <summary>
    /// Starts the timer on a new, empty LoroMap with no parent; Connect can hand a parent to the
    /// children later.
    /// </summary>
    public LocalTimer(ValuesFactory valuesFactory,
                   IEntityScheduler scheduler)
        : this(valuesFactory, scheduler,new LoroMap())
    { }


    public LocalTimer(ValuesFactory valuesFactory,
                           IEntityScheduler scheduler, 
                                    LoroMap values,
                                IParent? parent = null)
    {

        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // This is assigned first because both property constructors take the map through the
        // LoroMap getter.
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid", 
                                LoroMap, _scheduler, 
                                _valuesFactory.ErrorReporter, parent);
        Configuration_ = new ComplexObservableProperty<ITimer.Types.IConfiguration>("configuration",
                                LoroMap, _valuesFactory, _scheduler, 
                                _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();

        // 把本定时器自身属性接入父级变更脉冲（自接入，无需父级再逐个串通）
        Uuid_.AttachChangeSink(this, nameof(Uuid));
        // Each child is registered under its public property name, so the configuration is
        // registered as "Configuration" while it is stored under "configuration".
        Configuration_.AttachChangeSink(this, nameof(Configuration));
    }

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Configuration_.Connect(parent);
    }

    public void Dispose()
    {
        // Linked disposables go first, then both children, then the map they were bound to. The
        // field-change stream is completed at the end.
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Configuration_.Dispose();
        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path,diff);
        Configuration_.OnDiff(path,diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Clear empties the set and disposes its entries but keeps the set usable; Dispose retires
        // the set. The configuration value then releases its own entries with the same flag, and
        // Uuid_ is not asked to.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }


        Configuration_.ReleaseLinkedDisposables(reusable);
    }



    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // The sink has already been pulsed at this point. If no field-change subject exists, the
        // null-conditional call skips publishing the name.
        System.Threading.Volatile.Read(ref __fieldChanges)
                    ?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    /// <summary>
    /// Emits one Unit for each field-change name and drops which field changed.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


    public IObservableProperty<Guid> Uuid => Uuid_;

    public IComplexObservableProperty<ITimer.Types.IConfiguration> Configuration => Configuration_;

}
