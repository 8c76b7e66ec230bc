/*
 * Combines a non-optional base slide, an optional transition and two auto-clear values, each
 * stored under its own key in one LoroMap. Construction binds the four children to that map and
 * makes this object their change sink. Their changes then flow through OnChildChanged to the
 * parent sink and to WhenFieldChanges. The map-swap methods rebind every child before disposing a
 * replaced map, and Dispose tears down linked disposables, children and map before completing the
 * change stream.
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

internal sealed partial class PropSlide : IDisposable {
	public LoroMap LoroMap => _map;
	/// <summary>
	/// Children move to the new map first, in declaration order. The previous map is disposed only
	/// if it is a different instance.
	/// </summary>
	public void UpdateMap(LoroMap value) {
		var previousMap = _map;
		_map = value;
		BaseSlide_.UpdateMap(_map);
		Transition_.UpdateMap(_map);
		AutoClearEnabled_.UpdateMap(_map);
		AutoClearDuration_.UpdateMap(_map);
		if (!ReferenceEquals(previousMap, value)) previousMap.Dispose();
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value) {
		var previousMap = _map;
		_map = value;
		BaseSlide_.UpdateMapOnInternalMapUpdate(_map);
		Transition_.UpdateMapOnInternalMapUpdate(_map);
		AutoClearEnabled_.UpdateMapOnInternalMapUpdate(_map);
		AutoClearDuration_.UpdateMapOnInternalMapUpdate(_map);
		if (!ReferenceEquals(previousMap, value)) previousMap.Dispose();
	}
	public void WriteInto(LoroMap value) {
		var previousMap = _map;
		_map = value;
		BaseSlide_.WriteInto(_map);
		Transition_.WriteInto(_map);
		AutoClearEnabled_.WriteInto(_map);
		AutoClearDuration_.WriteInto(_map);
		if (!ReferenceEquals(previousMap, value)) previousMap.Dispose();
	}
	public PropSlide(ValuesFactory valuesFactory, IEntityScheduler scheduler)
		: this(valuesFactory, scheduler, new LoroMap()) { }

	public PropSlide(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null) {
		this._valuesFactory = valuesFactory;
		this._scheduler = scheduler;
		this._map = values; 
		// BaseSlide uses the non-optional complex property type, unlike Transition. Each string is
		// the map key; for example AutoClearDuration is a double stored under
		// "auto_clear_duration".
		BaseSlide_ = new ComplexObservableProperty<ISlide>("base_slide", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		Transition_ = new OptionalComplexObservableProperty<ITransition>("transition", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		AutoClearEnabled_ = new BoolObservableProperty("auto_clear_enabled", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
		AutoClearDuration_ = new DoubleObservableProperty("auto_clear_duration", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
		_linkedDisposables = new CompositeDisposable();
		BaseSlide_.AttachChangeSink(this, nameof(BaseSlide));
		Transition_.AttachChangeSink(this, nameof(Transition));
		AutoClearEnabled_.AttachChangeSink(this, nameof(AutoClearEnabled));
		AutoClearDuration_.AttachChangeSink(this, nameof(AutoClearDuration));
	}
	public void Connect(IParent parent) {
		BaseSlide_.Connect(parent);
		Transition_.Connect(parent);
		AutoClearEnabled_.Connect(parent);
		AutoClearDuration_.Connect(parent);
	}
	/// <summary>
	/// Teardown order is linked disposables, the four children, the shared map, then completion of
	/// the field-change stream.
	/// </summary>
	public void Dispose() {
		_linkedDisposables.Dispose();
		BaseSlide_.Dispose();
		Transition_.Dispose();
		AutoClearEnabled_.Dispose();
		AutoClearDuration_.Dispose();
		LoroMap.Dispose();
		FieldChanges.Complete(ref __fieldChanges);
	}
	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {  
		BaseSlide_.OnDiff(path, diff);
		Transition_.OnDiff(path, diff);
		AutoClearEnabled_.OnDiff(path, diff);
		AutoClearDuration_.OnDiff(path, diff);
	} 
	 
   
	public IDisposable RegisterLinkedDisposable(IDisposable disposable) {   
		return LinkedDisposableEntry.Register(_linkedDisposables, disposable);   
	}
	/// <summary>
	/// Only BaseSlide and Transition receive the reusable flag; AutoClearEnabled and
	/// AutoClearDuration are not called here.
	/// </summary>
	public void ReleaseLinkedDisposables(bool reusable) {
		if (reusable) {
			_linkedDisposables.Clear();
		} else { 
			_linkedDisposables.Dispose();
		}
		BaseSlide_.ReleaseLinkedDisposables(reusable);
		Transition_.ReleaseLinkedDisposables(reusable);
	}
	
	public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

	/// <summary>
	/// Notifies the parent sink first, then publishes the child's name if a stream field is set;
	/// Volatile.Read fetches that field across threads.
	/// </summary>
	public void OnChildChanged(string name) {
		__changeSink.Notify();
		Volatile.Read(ref __fieldChanges)?.OnNext(name);
	}

	public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

	/// <summary>
	/// Emits one Unit per field change and drops the field name.
	/// </summary>
	public IObservable<System.Reactive.Unit> WhenChangeHappens
		=> WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

	public IComplexObservableProperty<ISlide> BaseSlide => BaseSlide_;
	public IComplexObservableProperty<ITransition> Transition => Transition_;
	public IObservableProperty<bool> AutoClearEnabled => AutoClearEnabled_;
	public IObservableProperty<double> AutoClearDuration => AutoClearDuration_;
}
