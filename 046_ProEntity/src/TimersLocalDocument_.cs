/*
 * Keeps a timer collection under the "timers" key of a Loro map and turns its changes into
 * notifications. The constructor attaches this object to the collection as its change sink under
 * the name "Timers". OnChildChanged then notifies any sink attached above and emits that name on
 * WhenFieldChanges. Map swaps, diffs, connection, release and disposal are all passed down to the
 * collection.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Collections;
using System.Runtime.CompilerServices;
using Pro.Entity.Document;
using System.Diagnostics.CodeAnalysis;

using Pro.Loro;

namespace Pro.Entity;

/// <summary>
/// Timers local document entity backed by a Loro map.
/// </summary>
internal sealed partial class TimersLocalDocument: IChangeSink, IDisposable
{
	public LoroMap LoroMap => _map;
	/// <summary>
	/// These map methods share one pattern: store the new map, hand it to the collection, then
	/// dispose the old map only if it is a different instance. Passing the current map again
	/// therefore leaves it alive.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		LoroMap oldMap = _map;
		_map = value;
		Timers_.UpdateMap(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		LoroMap oldMap = _map;
		_map = value;
		Timers_.UpdateMapOnInternalMapUpdate(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}
	public void WriteInto(LoroMap value)
	{
		LoroMap oldMap = _map;
		_map = value;
		Timers_.WriteInto(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}

	public TimersLocalDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler)
		: this(valuesFactory, scheduler, new LoroMap(), null)
	{
	}

	public TimersLocalDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
	{
		_valuesFactory = valuesFactory;
		_scheduler = scheduler;
		_map = values;
		Timers_ = new MapCollection<ILocalTimer>(LoroMap, "timers", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

		_linkedDisposables = new CompositeDisposable();

		Timers_.AttachChangeSink(this, "Timers");
	}

	/// <inheritdoc />
	public void Connect(IParent parent)
	{
		Timers_.Connect(parent);
	}


	/// <inheritdoc />
	public void Dispose()
	{
		// Linked disposables go first, then the collection, then the map. The field-change stream
		// is completed last, after all sources are gone.
		_linkedDisposables.Dispose();

		Timers_.Dispose();
		LoroMap.Dispose();
		FieldChanges.Complete(ref __fieldChanges);
	}

	/// <inheritdoc />
	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		Timers_.OnDiff(path, diff);
	}

	/// <inheritdoc />
	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
	{
		return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
	}

	/// <inheritdoc />
	public void ReleaseLinkedDisposables(bool reusable)
	{
		// With reusable true, CompositeDisposable.Clear disposes the registered items but keeps
		// the set usable. With false the set itself is disposed, so anything added to it
		// afterwards is disposed at once.
		if (reusable)
			_linkedDisposables.Clear();
		else
			_linkedDisposables.Dispose();

		Timers_.ReleaseLinkedDisposables(reusable);
	}

	public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
	public void OnChildChanged(string name)
	{
		__changeSink.Notify();
		// The field-change subject is read with Volatile.Read and may be null, in which case the
		// name is not emitted and only the parent sink is notified.
		Volatile.Read(in __fieldChanges)?.OnNext(name);
	}

	/// <inheritdoc />
	public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

	/// <inheritdoc />
	public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

	/// <inheritdoc />
	public IComplexCollection<ILocalTimer> Timers => Timers_;


}
