/*
 * Holds one message entity over a LoroMap: a Guid property under the key "uuid" and a map
 * collection of token values under "token_values", both bound to the same map. Diffs, parent
 * connection, map rebinding and disposal fan out from the entity to both children. Child changes
 * come back through OnChildChanged, which pulses the attached change sink and then publishes a
 * name on WhenFieldChanges. The entity owns whatever map it currently holds: it disposes that map
 * when it rebinds to a different instance and when the entity itself is disposed.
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


internal sealed partial class LocalMessage : IDisposable
{
    public LoroMap LoroMap
    {
        get => _map;
    }

    public void UpdateMap(LoroMap value)
    {
        // All three rebinding methods follow one pattern. They swap _map, rebind both children,
        // and only then dispose the old map, and only if the instance really changed. Passing the
        // map already held rebinds the children and disposes nothing.
        LoroMap old = _map;

        _map = value;
        Uuid_.UpdateMap(_map);
        TokenValues_.UpdateMap(_map);

        if (!ReferenceEquals(old, value))
        {
            // 容器身份已改变：释放旧本地表，避免泄漏。
            old.Dispose();
        }
    }

    /// <summary>
    /// internal 原生更新门面：讯息表身份因在位覆盖而被替换时调用。
    /// 旧本地表必须释放回 Loro，否则在位覆盖后的旧 handle 会累积泄漏——
    /// 与属性侧 GuidObservableProperty.UpdateMapOnInternalMapUpdate 同一策略。
    /// 注意：不走 UpdateMap + 事后赋值，否则会读到已释放的 handle = 未定义行为！
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        LoroMap old = _map;

        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        TokenValues_.UpdateMapOnInternalMapUpdate(_map);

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
        TokenValues_.WriteInto(_map);

        if (!ReferenceEquals(old, value))
        {
            old.Dispose();
        }
    }


    public LocalMessage(ValuesFactory valuesFactory,
                   IEntityScheduler scheduler)
        : this(valuesFactory, scheduler,new LoroMap())
    { }


    public LocalMessage(ValuesFactory valuesFactory,
                           IEntityScheduler scheduler, 
                                    LoroMap values,
                                IParent? parent = null)
    {

        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // This must be assigned before the children are built, because each child reads the map
        // through the LoroMap getter.
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid", 
                                LoroMap, _scheduler, 
                                _valuesFactory.ErrorReporter, parent);
        TokenValues_ = new MapCollection<IMessage.Types.ITokenValue>(LoroMap, "token_values",
                                _valuesFactory, _scheduler,
                                _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();

        // 把本讯息自身属性接入父级变更脉冲（自接入，无需父级再逐个串通）
        Uuid_.AttachChangeSink(this, nameof(Uuid));
        // Each child is registered under its public property name ("TokenValues"), not under its
        // storage key ("token_values").
        TokenValues_.AttachChangeSink(this, nameof(TokenValues));
    }

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        TokenValues_.Connect(parent);
    }

    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        TokenValues_.Dispose();
        // The children are disposed before the map they are bound to, and the field-change stream
        // is completed last.
        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path,diff);
        TokenValues_.OnDiff(path,diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // With reusable set, Clear disposes the current entries and leaves the set open for new
        // ones; otherwise the set itself is disposed. Afterwards only the token-value collection
        // is asked to release its own entries; the Guid property has no such step.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }


        TokenValues_.ReleaseLinkedDisposables(reusable);
    }



    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // The sink is notified before the name is published. Volatile.Read takes the current
        // subject reference, and when that reference is null no name is emitted.
        System.Threading.Volatile.Read(ref __fieldChanges)
                    ?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


    public IObservableProperty<Guid> Uuid => Uuid_;

    public IComplexCollection<IMessage.Types.ITokenValue> TokenValues => TokenValues_;

}
