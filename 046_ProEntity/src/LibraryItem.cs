/*
 * Holds a library item entity over one CRDT map with a single URL field, stored under "url" and
 * converted by UrlExtension's Deserialize and Serialize. Map swaps repoint Url_ before disposing
 * the replaced map. Url_ edits return through OnChildChanged as "Url" to the parent sink and
 * WhenFieldChanges.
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

internal sealed partial class LibraryItem: IInternalEntity
{
    LoroMap _map;
    public LoroMap LoroMap { get => _map; }
	/// <summary>
	/// Example: if _map is map A and UpdateMap(B) is called, Url_ is switched to B and A is
	/// disposed. Calling UpdateMap(A) while A is current skips the dispose.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		var old = _map;
		_map = value;
		Url_.UpdateMap(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		var old = _map;
		_map = value;
		Url_.UpdateMapOnInternalMapUpdate(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void WriteInto(LoroMap value)
	{
		var old = _map;
		_map = value;
		Url_.WriteInto(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}

    
    readonly ValuesFactory _valuesFactory;
    readonly IEntityScheduler _scheduler;

    readonly CompositeDisposable _linkedDisposables;
    
    // Fields ------------------------------
    public AtomicObservableProperty<Url> Url_;
    
    // Entity fields
    // each of them are not null
    public LibraryItem(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap())
    {
    }

    public LibraryItem(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // Created after _map is set, because it is handed the current map through the LoroMap
        // getter.
        Url_ = new("url", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = [];
		Url_.AttachChangeSink(this, "Url");
	}
	
	public void Connect(IParent parent)
	{
        Url_.Connect(parent);
    }
    
    /// <summary>
    /// Teardown runs in order: linked disposables, the URL property, the backing map, then
    /// completion of the field-change stream.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Url_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
    {
        Url_.OnDiff(path, diff);
    }
    
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }
    
    /// <summary>
    /// Url_ is not forwarded this call; only this entity's own composite is cleared or disposed.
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
	/// Reached from Url_ through the sink attached in the constructor. The field-change subject may
	/// be null, in which case only the upward notify runs.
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
    public IObservableProperty<Url> Url { get => Url_; }
}
