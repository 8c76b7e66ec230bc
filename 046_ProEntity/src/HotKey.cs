/*
 * Wraps one CRDT map holding a single enum key code and exposes it as an observable property.
 * Code_ reads and writes the "code" entry of whatever map _map currently points to. Because of
 * this, each of the three map-swap methods repoints Code_ before the old map is disposed. Changes
 * from Code_ come back through OnChildChanged, which notifies the attached parent sink and then
 * pushes the name "Code" to WhenFieldChanges subscribers.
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

internal sealed partial class HotKey: IInternalEntity
{
    LoroMap _map;
    public LoroMap LoroMap { get => _map; }
	/// <summary>
	/// Repoints Code_ at the new map, then disposes the previous map only when it is a different
	/// instance. Calling it with the current map (old and value are the same object) leaves that
	/// map alive.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		var old = _map;
		_map = value;
		Code_.UpdateMap(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		var old = _map;
		_map = value;
		Code_.UpdateMapOnInternalMapUpdate(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void WriteInto(LoroMap value)
	{
		var old = _map;
		_map = value;
		Code_.WriteInto(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}

    
    readonly ValuesFactory _valuesFactory;
    readonly IEntityScheduler _scheduler;

    readonly CompositeDisposable _linkedDisposables;
    
    // Fields ------------------------------
    public EnumObservableProperty<KeyCode> Code_;
    
    // Entity fields
    // each of them are not null
    public HotKey(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap())
    {
    }

    public HotKey(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // Must be built after _map is assigned, because it receives the current map through the
        // LoroMap getter. The CRDT key is lowercase "code", while change notifications use "Code".
        Code_ = new("code", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = [];
		Code_.AttachChangeSink(this, "Code");
	}
	
	public void Connect(IParent parent)
	{
        Code_.Connect(parent);
    }
    
    public void Dispose()
    {
        // Teardown runs in order: linked disposables, then Code_, then the map it was reading. The
        // field-change stream completes last.
        _linkedDisposables.Dispose();
        Code_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
    {
        Code_.OnDiff(path, diff);
    }
    
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }
    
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
	/// Called by Code_ with the name "Code". The parent sink is notified before field listeners.
	/// Volatile.Read gives a fresh read of __fieldChanges; when it is null, only the upward notify
	/// runs.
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
    public IObservableProperty<KeyCode> Code { get => Code_; }
}
