/*
 * Models a document-level entity holding a keyed collection of key mappings, indexed by target
 * identifier, under the "keymappings" entry of one CRDT map. The collection is the entity's only
 * field, so map swaps, connect, diffs, disposal and linked-disposable release each forward
 * directly to it. This entity adds ownership of the map and the change-stream plumbing.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

internal sealed partial class KeyMappingDocument: IInternalEntity
{
    LoroMap _map;
    public LoroMap LoroMap { get => _map; }
	/// <summary>
	/// Repoints the collection at the new map before disposing the previous map. The dispose is
	/// skipped when the same map instance is passed back.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		var old = _map;
		_map = value;
		Keymappings_.UpdateMap(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		var old = _map;
		_map = value;
		Keymappings_.UpdateMapOnInternalMapUpdate(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void WriteInto(LoroMap value)
	{
		var old = _map;
		_map = value;
		Keymappings_.WriteInto(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}

    
    readonly ValuesFactory _valuesFactory;
    readonly IEntityScheduler _scheduler;

    readonly CompositeDisposable _linkedDisposables;
    
    // Fields ------------------------------
    public MapDictionary<IKeyMapping.Types.TargetIdentifier, IKeyMapping> Keymappings_;
    
    // Entity fields
    // each of them are not null
    public KeyMappingDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap())
    {
    }

    public KeyMappingDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // Unlike the scalar properties elsewhere, the collection takes the map before the key
        // name. It also takes a serializer that converts TargetIdentifier keys into CRDT map keys.
        Keymappings_ = new(LoroMap, "keymappings", _valuesFactory, new ProEntityIKeyMappingTypesTargetIdentifierCrdtKeySerializer(), _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = [];
		Keymappings_.AttachChangeSink(this, "Keymappings");
	}
	
	public void Connect(IParent parent)
	{
        Keymappings_.Connect(parent);
    }
    
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Keymappings_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
    {
        Keymappings_.OnDiff(path, diff);
    }
    
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }
    
    /// <summary>
    /// With reusable true, the composite is cleared and stays usable for new registrations. With
    /// false, it is disposed for good. In both cases the same flag is passed on to the collection.
    /// </summary>
    public void ReleaseLinkedDisposables(bool reusable)
    {
        if (reusable)
        {
            _linkedDisposables.Clear(); // Reset the CompositeDisposable
        }
        else
        {
            _linkedDisposables.Dispose();
        }
        
        Keymappings_.ReleaseLinkedDisposables(reusable);
    }
	
	#region 0. ChangeSink (IChangeSink)
	public void AttachChangeSink(IChangeSink sink, string name)
		=> __changeSink.Attach(sink, name);

	/// <summary>
	/// Reads __fieldChanges with Volatile.Read so a value set on another thread is seen. When it is
	/// null, only the upward sink notification happens.
	/// </summary>
	public void OnChildChanged(string name)
	{
		// 1) propagate upward (doc / root / app can subscribe)
		__changeSink.Notify();

		// 2) notify reactive listeners for this node
		Volatile.Read(in __fieldChanges)?.OnNext(name);
	}
	#endregion
	
	#region 1. WhenFieldChanges
    IObservable<string> _whenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    public IObservable<string> WhenFieldChanges => _whenFieldChanges;
    #endregion

    #region 2. WhenChangeHappens
    IObservable<Unit> _whenChangeHappens => _whenFieldChanges.Select(_ => Unit.Default);

    public IObservable<Unit> WhenChangeHappens => _whenChangeHappens;
    #endregion
    
    // Entity properties
    public IKeyedCollection<IKeyMapping.Types.TargetIdentifier, IKeyMapping> Keymappings { get => Keymappings_; }
}
