/*
 * Backs a prop document with two children bound to one LoroMap: an optional complex transition
 * under "transition" and a collection of prop collections under "prop_collections". The
 * constructor binds both to the map and registers this object as their change sink. Their changes
 * therefore reach OnChildChanged, which notifies the attached parent sink and publishes the field
 * name on WhenFieldChanges. The map-swap methods rebind both children before disposing a replaced
 * map, and Dispose releases linked disposables, children and map before completing the change
 * stream.
 */
using System;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
namespace Pro.Entity;

internal sealed partial class PropDocument : IDisposable {
	public LoroMap LoroMap => _map;
	/// <summary>
	/// The old map is disposed only after both children hold the new one, and never when the same
	/// instance is passed back in.
	/// </summary>
	public void UpdateMap(LoroMap value) {
		var previousMap = _map;
		_map = value;
		Transition_.UpdateMap(_map);
		PropCollections_.UpdateMap(_map);
		if (!ReferenceEquals(previousMap, value)) previousMap.Dispose();
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value) {
		var previousMap = _map;
		_map = value;
		Transition_.UpdateMapOnInternalMapUpdate(_map);
		PropCollections_.UpdateMapOnInternalMapUpdate(_map);
		if (!ReferenceEquals(previousMap, value)) previousMap.Dispose();
	}
	public void WriteInto(LoroMap value) {
		var previousMap = _map;
		_map = value;
		Transition_.WriteInto(_map);
		PropCollections_.WriteInto(_map);
		if (!ReferenceEquals(previousMap, value)) previousMap.Dispose();
	}
	public PropDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler)
		: this(valuesFactory, scheduler, new LoroMap()) { }

	public PropDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null) {
		this._valuesFactory = valuesFactory;
		this._scheduler = scheduler;
		// Assigned before the children are built, because they read it through LoroMap.
		this._map = values; 
		Transition_ = new OptionalComplexObservableProperty<ITransition>("transition", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		PropCollections_ = new MapCollection<IPropDocument.Types.IPropCollection>(LoroMap, "prop_collections", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		_linkedDisposables = new CompositeDisposable();
		Transition_.AttachChangeSink(this, nameof(Transition));
		PropCollections_.AttachChangeSink(this, nameof(PropCollections));
	}
	public void Connect(IParent parent) {
		Transition_.Connect(parent);
		PropCollections_.Connect(parent);
	}
	public void Dispose() {
		_linkedDisposables.Dispose();
		Transition_.Dispose();
		PropCollections_.Dispose();
		LoroMap.Dispose();
		FieldChanges.Complete(ref __fieldChanges);
	}
	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {  
		Transition_.OnDiff(path, diff);
		PropCollections_.OnDiff(path, diff);
	} 
	 
   
	public IDisposable RegisterLinkedDisposable(IDisposable disposable) {   
		return LinkedDisposableEntry.Register(_linkedDisposables, disposable);   
	}
	/// <summary>
	/// True clears the composite so it can take new entries; false disposes it. Both children
	/// receive the same flag.
	/// </summary>
	public void ReleaseLinkedDisposables(bool reusable) {
		if (reusable) {
			_linkedDisposables.Clear();
		} else { 
			_linkedDisposables.Dispose();
		}
		Transition_.ReleaseLinkedDisposables(reusable);
		PropCollections_.ReleaseLinkedDisposables(reusable);
	}
	
	public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

	/// <summary>
	/// Notifies the parent sink, then publishes "Transition" or "PropCollections" if a stream field
	/// is set.
	/// </summary>
	public void OnChildChanged(string name) {
		__changeSink.Notify();
		Volatile.Read(ref __fieldChanges)?.OnNext(name);
	}

	public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

	public IObservable<System.Reactive.Unit> WhenChangeHappens
		=> WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

	public IComplexObservableProperty<ITransition> Transition => Transition_;
	public IComplexCollection<IPropDocument.Types.IPropCollection> PropCollections => PropCollections_;
}
