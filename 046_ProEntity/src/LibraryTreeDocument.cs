/*
 * Models the root of a library tree: one nested ILibrary object stored under the "rootLibrary"
 * entry of a CRDT map. Map swaps, connect, diff delivery, disposal and linked-disposable release
 * are each forwarded to that single property. Its edits come back as "RootLibrary" through
 * OnChildChanged to the parent sink and to WhenFieldChanges subscribers.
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

internal sealed partial class LibraryTreeDocument: IInternalEntity
{
    LoroMap _map;
    public LoroMap LoroMap { get => _map; }
	/// <summary>
	/// Repoints RootLibrary_ first, then disposes the old map only when it differs from value by
	/// reference.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		var old = _map;
		_map = value;
		RootLibrary_.UpdateMap(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		var old = _map;
		_map = value;
		RootLibrary_.UpdateMapOnInternalMapUpdate(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void WriteInto(LoroMap value)
	{
		var old = _map;
		_map = value;
		RootLibrary_.WriteInto(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}

    
    readonly ValuesFactory _valuesFactory;
    readonly IEntityScheduler _scheduler;

    readonly CompositeDisposable _linkedDisposables;
    
    // Fields ------------------------------
    public ComplexObservableProperty<ILibrary> RootLibrary_;
    
    // Entity fields
    // each of them are not null
    public LibraryTreeDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap())
    {
    }

    public LibraryTreeDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // As a complex property, it takes the ValuesFactory rather than serializer delegates. The
        // parent given to this constructor is passed straight through.
        RootLibrary_ = new("rootLibrary", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = [];
		RootLibrary_.AttachChangeSink(this, "RootLibrary");
	}
	
	public void Connect(IParent parent)
	{
        RootLibrary_.Connect(parent);
    }
    
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        RootLibrary_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// Hands each diff to RootLibrary_ unchanged; this entity inspects neither the path nor the
    /// diff.
    /// </summary>
    public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
    {
        RootLibrary_.OnDiff(path, diff);
    }
    
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }
    
    /// <summary>
    /// The flag is passed on to RootLibrary_. A reusable release therefore clears linked
    /// disposables at both levels, while a final release disposes this entity's composite and
    /// passes false down.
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
        
        RootLibrary_.ReleaseLinkedDisposables(reusable);
    }
	
	#region 0. ChangeSink (IChangeSink)
	public void AttachChangeSink(IChangeSink sink, string name)
		=> __changeSink.Attach(sink, name);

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
    /// Each access to the property creates a fresh Select over FieldChanges.Observe, and every
    /// field name emitted becomes one Unit.
    /// </summary>
    IObservable<Unit> _whenChangeHappens => _whenFieldChanges.Select(_ => Unit.Default);

    public IObservable<Unit> WhenChangeHappens => _whenChangeHappens;
    #endregion
    
    // Entity properties
    public IComplexObservableProperty<ILibrary> RootLibrary { get => RootLibrary_; }
}
