/*
 * Models an entity with no fields of its own. It owns one CRDT map and the change-notification
 * plumbing, but Connect and OnDiff do nothing, and the map-swap methods only replace and dispose
 * the map.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Document;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

internal sealed partial class Layer: IInternalEntity
{
    LoroMap _map;
    public LoroMap LoroMap { get => _map; }
	/// <summary>
	/// With no properties to repoint, the three map-swap methods have identical bodies. Each
	/// disposes the previous map unless value is that same instance.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		var old = _map;
		_map = value;
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		var old = _map;
		_map = value;
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void WriteInto(LoroMap value)
	{
		var old = _map;
		_map = value;
		if(!ReferenceEquals(old, value)) old.Dispose();
	}

    
    readonly ValuesFactory _valuesFactory;
    readonly IEntityScheduler _scheduler;

    readonly CompositeDisposable _linkedDisposables;
    
    // Fields ------------------------------
    
    // Entity fields
    // each of them are not null
    public Layer(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap())
    {
    }

    public Layer(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        _linkedDisposables = [];
	}
	
	public void Connect(IParent parent)
	{
    }
    
    /// <summary>
    /// Disposes linked disposables, then the map, then completes the field-change stream.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
    {
    }
    
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }
    
    /// <summary>
    /// Clears the composite for reuse or disposes it for good. There are no child properties to
    /// forward the call to.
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
    }
	
	#region 0. ChangeSink (IChangeSink)
	public void AttachChangeSink(IChangeSink sink, string name)
		=> __changeSink.Attach(sink, name);

	/// <summary>
	/// No property in this class attaches to this sink, so field-change events here arise only when
	/// an outside caller invokes OnChildChanged.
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
    /// <summary>
    /// Maps each emitted field name to Unit.Default; the pipeline is rebuilt on each property
    /// access.
    /// </summary>
    IObservable<Unit> _whenChangeHappens => _whenFieldChanges.Select(_ => Unit.Default);

    public IObservable<Unit> WhenChangeHappens => _whenChangeHappens;
    #endregion
    
    // Entity properties
}
