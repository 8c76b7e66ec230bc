/*
 * Holds a key-mapping entity over one CRDT map with three properties: a computer-keyboard object,
 * a MIDI-keyboard object, and an optional target identifier stored through its own
 * serialize/deserialize pair. Map swaps, connect, diffs and disposal fan out to all three in the
 * fixed order Keyboard_, Midi_, TargetIdentifier_. The map-swap methods repoint all three before
 * the replaced map is disposed. Each property reports edits back under its own name through
 * OnChildChanged, which forwards to the parent sink and to WhenFieldChanges listeners.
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

internal sealed partial class KeyMapping: IInternalEntity
{
    LoroMap _map;
    public LoroMap LoroMap { get => _map; }
	/// <summary>
	/// All three properties are repointed to the new map first. The old map is disposed afterwards,
	/// and only if value is a different object, so passing the current map only repoints.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		var old = _map;
		_map = value;
		Keyboard_.UpdateMap(_map);
		Midi_.UpdateMap(_map);
		TargetIdentifier_.UpdateMap(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		var old = _map;
		_map = value;
		Keyboard_.UpdateMapOnInternalMapUpdate(_map);
		Midi_.UpdateMapOnInternalMapUpdate(_map);
		TargetIdentifier_.UpdateMapOnInternalMapUpdate(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}
	public void WriteInto(LoroMap value)
	{
		var old = _map;
		_map = value;
		Keyboard_.WriteInto(_map);
		Midi_.WriteInto(_map);
		TargetIdentifier_.WriteInto(_map);
		if(!ReferenceEquals(old, value)) old.Dispose();
	}

    
    readonly ValuesFactory _valuesFactory;
    readonly IEntityScheduler _scheduler;

    readonly CompositeDisposable _linkedDisposables;
    
    // Fields ------------------------------
    public ComplexObservableProperty<IKeyMapping.Types.IComputerKeyboard> Keyboard_;
    public ComplexObservableProperty<IKeyMapping.Types.IMidiKeyboard> Midi_;
    public OptionalAtomicObservableProperty<IKeyMapping.Types.TargetIdentifier> TargetIdentifier_;
    
    // Entity fields
    // each of them are not null
    public KeyMapping(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap())
    {
    }

    public KeyMapping(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // Keyboard_ and Midi_ receive the ValuesFactory. TargetIdentifier_ instead takes the
        // extension's Deserialize and Serialize delegates, and its CRDT key "TargetIdentifier"
        // matches its change name.
        Keyboard_ = new("keyboard", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        Midi_ = new("midi", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        TargetIdentifier_ = new("TargetIdentifier", LoroMap, IKeyMapping.Types.TargetIdentifierExtension.Deserialize, IKeyMapping.Types.TargetIdentifierExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = [];
		// Registers this entity as each property's sink, so a change to Midi_ arrives here as
		// OnChildChanged("Midi").
		Keyboard_.AttachChangeSink(this, "Keyboard");
		Midi_.AttachChangeSink(this, "Midi");
		TargetIdentifier_.AttachChangeSink(this, "TargetIdentifier");
	}
	
	public void Connect(IParent parent)
	{
        Keyboard_.Connect(parent);
        Midi_.Connect(parent);
        TargetIdentifier_.Connect(parent);
    }
    
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Keyboard_.Dispose();
        Midi_.Dispose();
        TargetIdentifier_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// Every property receives the same path and diff; this method does no routing of its own.
    /// </summary>
    public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
    {
        Keyboard_.OnDiff(path, diff);
        Midi_.OnDiff(path, diff);
        TargetIdentifier_.OnDiff(path, diff);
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
        
        // Only the two complex properties are asked to release their linked disposables;
        // TargetIdentifier_ is not called here.
        Keyboard_.ReleaseLinkedDisposables(reusable);
        Midi_.ReleaseLinkedDisposables(reusable);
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
    /// Each field name becomes Unit.Default, so a Keyboard change and a Midi change look the same
    /// to subscribers. The property body rebuilds the Select pipeline on every access.
    /// </summary>
    IObservable<Unit> _whenChangeHappens => _whenFieldChanges.Select(_ => Unit.Default);

    public IObservable<Unit> WhenChangeHappens => _whenChangeHappens;
    #endregion
    
    // Entity properties
    public IComplexObservableProperty<IKeyMapping.Types.IComputerKeyboard> Keyboard { get => Keyboard_; }
    public IComplexObservableProperty<IKeyMapping.Types.IMidiKeyboard> Midi { get => Midi_; }
    public IObservableProperty<IKeyMapping.Types.TargetIdentifier> TargetIdentifier { get => TargetIdentifier_; }
}
