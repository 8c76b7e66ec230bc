/*
 * Holds one media entity over a LoroMap, with six properties of mixed kinds bound to that same
 * map: plain and optional Guids, a string, complex and optional complex values, and an optional
 * union. Rebinding, parent connection, diffs and disposal fan out to all six in a fixed order.
 * Linked-disposable release reaches only the complex and union children. Child changes return
 * through OnChildChanged to the attached sink and to WhenFieldChanges. The entity disposes its map
 * when the map is replaced by a different instance and when the entity is disposed.
 */
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive;
using System.Reactive.Linq;
using IDisposable = System.IDisposable;
using ValuesFactory = Pro.Entity.ValuesFactory;

namespace Pro.Entity;


internal sealed partial class Media : IDisposable
{
    public LoroMap LoroMap
    {
        get => _map;
    }

    public void UpdateMap(LoroMap value)
    {
        // Every child is rebound before the old map is disposed. Passing the map already held
        // rebinds all six children and disposes nothing.
        LoroMap old = _map;

        _map = value;
        Uuid_.UpdateMap(_map);
        Metadata_.UpdateMap(_map);
        AssetId_.UpdateMap(_map);
        IdentitySchemaVersion_.UpdateMap(_map);
        Provider_.UpdateMap(_map);
        TypeProperties_.UpdateMap(_map);

        if (!ReferenceEquals(old, value))
        {
            // 容器身份已改变：释放旧本地表，避免泄漏。
            old.Dispose();
        }
    }

    /// <summary>
    /// internal 原生更新门面：媒体表身份因在位覆盖而被替换时调用。
    /// 旧本地表必须释放回 Loro，否则在位覆盖后的旧 handle 会累积泄漏——
    /// 与属性侧 GuidObservableProperty.UpdateMapOnInternalMapUpdate 同一策略。
    /// 注意：不走 UpdateMap + 事后赋值，否则会读到已释放的 handle = 未定义行为！
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        LoroMap old = _map;

        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Metadata_.UpdateMapOnInternalMapUpdate(_map);
        AssetId_.UpdateMapOnInternalMapUpdate(_map);
        IdentitySchemaVersion_.UpdateMapOnInternalMapUpdate(_map);
        Provider_.UpdateMapOnInternalMapUpdate(_map);
        TypeProperties_.UpdateMapOnInternalMapUpdate(_map);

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
        Metadata_.WriteInto(_map);
        AssetId_.WriteInto(_map);
        IdentitySchemaVersion_.WriteInto(_map);
        Provider_.WriteInto(_map);
        TypeProperties_.WriteInto(_map);

        if (!ReferenceEquals(old, value))
        {
            old.Dispose();
        }
    }


    /// <summary>
    /// Creates the entity on a new, empty LoroMap with no parent.
    /// </summary>
    public Media(ValuesFactory valuesFactory,
                   IEntityScheduler scheduler)
        : this(valuesFactory, scheduler,new LoroMap())
    { }


    public Media(ValuesFactory valuesFactory,
                           IEntityScheduler scheduler, 
                                    LoroMap values,
                                IParent? parent = null)
    {

        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // This must come before the property constructors, because each of them reads the map
        // through the LoroMap getter.
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid", 
                                LoroMap, _scheduler, 
                                _valuesFactory.ErrorReporter, parent);
        Metadata_ = new ComplexObservableProperty<IMedia.Types.IMetadata>("metadata",
                                LoroMap, _valuesFactory, _scheduler, 
                                _valuesFactory.ErrorReporter, parent);
        AssetId_ = new OptionalGuidObservableProperty("asset_id", 
                                LoroMap, _scheduler, 
                                _valuesFactory.ErrorReporter, parent);
        IdentitySchemaVersion_ = new StringObservableProperty("identity_schema_version", 
                                LoroMap, _scheduler, 
                                _valuesFactory.ErrorReporter, parent);
        Provider_ = new OptionalComplexObservableProperty<IProviderInfo>("provider",
                                LoroMap, _valuesFactory, _scheduler, 
                                _valuesFactory.ErrorReporter, parent);
        // The union property is the only child given a factory, and that factory is built from the
        // same values factory and scheduler as the entity.
        TypeProperties_ = new OptionalUnionObservableProperty<IMedia.Types.ITypeProperties>("TypeProperties", 
                                LoroMap, new IMedia.Types.TypePropertiesFactory(_valuesFactory, _scheduler), _scheduler, 
                                _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

        // 把本媒体自身属性接入父级变更脉冲（自接入，无需父级再逐个串通）
        Uuid_.AttachChangeSink(this, nameof(Uuid));
        Metadata_.AttachChangeSink(this, nameof(Metadata));
        AssetId_.AttachChangeSink(this, nameof(AssetId));
        IdentitySchemaVersion_.AttachChangeSink(this, nameof(IdentitySchemaVersion));
        Provider_.AttachChangeSink(this, nameof(Provider));
        // Each child is registered under its public property name, so the asset id is registered
        // as "AssetId" while it is stored under "asset_id".
        TypeProperties_.AttachChangeSink(this, nameof(TypeProperties));
    }

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Metadata_.Connect(parent);
        AssetId_.Connect(parent);
        IdentitySchemaVersion_.Connect(parent);
        Provider_.Connect(parent);
        TypeProperties_.Connect(parent);
    }

    public void Dispose()
    {
        // The order is linked disposables, then the six children, then the map. The field-change
        // stream is completed last.
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Metadata_.Dispose();
        AssetId_.Dispose();
        IdentitySchemaVersion_.Dispose();
        Provider_.Dispose();
        TypeProperties_.Dispose();
        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        // The entity passes the full path and diff to every child in turn, without inspecting
        // either one itself.
        Uuid_.OnDiff(path,diff);
        Metadata_.OnDiff(path,diff);
        AssetId_.OnDiff(path,diff);
        IdentitySchemaVersion_.OnDiff(path,diff);
        Provider_.OnDiff(path,diff);
        TypeProperties_.OnDiff(path,diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Clear disposes the current entries and keeps the set open for new ones; Dispose retires
        // the set.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }


        // Only the metadata, provider and type-properties children take part here. The Guid,
        // optional Guid and string properties are not asked to release anything.
        Metadata_.ReleaseLinkedDisposables(reusable);
        Provider_.ReleaseLinkedDisposables(reusable);
        TypeProperties_.ReleaseLinkedDisposables(reusable);
    }



    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // The sink is pulsed even when no field-change subject exists. The name is published only
        // when Volatile.Read finds a subject.
        System.Threading.Volatile.Read(ref __fieldChanges)
                    ?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    /// <summary>
    /// Drops the field name and emits one Unit for each change.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


    public IObservableProperty<Guid> Uuid => Uuid_;

    public IComplexObservableProperty<IMedia.Types.IMetadata> Metadata => Metadata_;

    public IObservableProperty<Guid?> AssetId => AssetId_;

    public IObservableProperty<string> IdentitySchemaVersion => IdentitySchemaVersion_;

    public IComplexObservableProperty<IProviderInfo> Provider => Provider_;

    public IComplexObservableProperty<IMedia.Types.ITypeProperties> TypeProperties => TypeProperties_;

}
