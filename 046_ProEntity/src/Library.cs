/*
 * Represents a library entity over one CRDT map, with a required URL and an optional child type.
 * The URL is an atomic value converted through UrlExtension's serializer pair. The child type is a
 * union property whose variants come from a ChildTypeFactory. Map swaps, connect, diffs and
 * disposal go to both properties in the order Url_ then ChildType_, and edits flow back through
 * OnChildChanged under the names "Url" and "ChildType".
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

internal sealed partial class Library: IInternalEntity
{
    LoroMap _map;
    public LoroMap LoroMap { get => _map; }
	/// <summary>
	/// Both properties are repointed before the previous map is disposed. The dispose is skipped
	/// when the current map is passed again.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		var old = _map;
		_map = value;
		Url_.UpdateMap(_map);
		ChildType_.UpdateMap(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		var old = _map;
		_map = value;
		Url_.UpdateMapOnInternalMapUpdate(_map);
		ChildType_.UpdateMapOnInternalMapUpdate(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void WriteInto(LoroMap value)
	{
		var old = _map;
		_map = value;
		Url_.WriteInto(_map);
		ChildType_.WriteInto(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}

    
    readonly ValuesFactory _valuesFactory;
    readonly IEntityScheduler _scheduler;

    readonly CompositeDisposable _linkedDisposables;
    
    // Fields ------------------------------
    public AtomicObservableProperty<Url> Url_;
    public OptionalUnionObservableProperty<ILibrary.Types.IChildType> ChildType_;
    
    // Entity fields
    // each of them are not null
    public Library(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap())
    {
    }

    public Library(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;

		Url_ = new("url", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
		// The local constant makes the CRDT key and the change name identical. Url_, by contrast,
		// stores under lowercase "url" and reports as "Url".
		const string childTypeKey = "ChildType";
		// This is an optional union, so ChildType may hold no value; this matches the public
		// ChildType property being typed IChildType?.
		ChildType_ = new(
			childTypeKey,
			LoroMap,
			new ILibrary.Types.ChildTypeFactory(_valuesFactory, _scheduler),
			_scheduler,
			_valuesFactory.ErrorReporter,
			parent
			);
        _linkedDisposables = [];
		Url_.AttachChangeSink(this, "Url");
		ChildType_.AttachChangeSink(this, "ChildType");
	}
	
	public void Connect(IParent parent)
	{
        Url_.Connect(parent);
        ChildType_.Connect(parent);
    }
    
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Url_.Dispose();
        ChildType_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
    {
        Url_.OnDiff(path, diff);
        ChildType_.OnDiff(path, diff);
    }
    
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }
    
    /// <summary>
    /// Only ChildType_ receives the release call; Url_ is not asked.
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
        
        ChildType_.ReleaseLinkedDisposables(reusable);
    }
	
	#region 0. ChangeSink (IChangeSink)
	public void AttachChangeSink(IChangeSink sink, string name)
		=> __changeSink.Attach(sink, name);

	/// <summary>
	/// A change to Url_ arrives with the name "Url". The sink is notified first, then
	/// WhenFieldChanges listeners receive "Url" if the subject is non-null.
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
    /// Drops the field name, so callers learn only that some field of this library changed.
    /// </summary>
    IObservable<Unit> _whenChangeHappens => _whenFieldChanges.Select(_ => Unit.Default);

    public IObservable<Unit> WhenChangeHappens => _whenChangeHappens;
    #endregion
    
    // Entity properties
    public IObservableProperty<Url> Url { get => Url_; }
    public IComplexObservableProperty<ILibrary.Types.IChildType?> ChildType { get => ChildType_; }
}
