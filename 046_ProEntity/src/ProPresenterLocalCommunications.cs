/*
 * Wraps one Loro map as a communications entity whose only child is the devices collection, stored
 * under the "devices" key of that same map. Map swaps, diffs, connection and linked-disposable
 * release all pass from this class down to that child. Change notices from the child come back up
 * through OnChildChanged to the attached change sink and to WhenFieldChanges subscribers.
 * ProPresenterLocalCommunicationsDoc owns one such entity, built over a document's root map, and
 * forwards its document-level calls to it.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using PathItem = Pro.Loro.PathItem;

namespace Pro.Entity;

internal sealed partial class ProPresenterLocalCommunications : IDisposable
{
	public LoroMap LoroMap => _map;

	/// <summary>
	/// Switches to the new map, points the child at it, then disposes the old map only when it
	/// differs from value. UpdateMapOnInternalMapUpdate and WriteInto below follow the same
	/// sequence. Passing the current map again just refreshes the child and disposes nothing.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		var oldMap = _map;
		_map = value;
		Devices_.UpdateMap(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}

	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		var oldMap = _map;
		_map = value;
		Devices_.UpdateMapOnInternalMapUpdate(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}

	public void WriteInto(LoroMap value)
	{
		var oldMap = _map;
		_map = value;
		Devices_.WriteInto(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}

	public ProPresenterLocalCommunications(ValuesFactory valuesFactory, IEntityScheduler scheduler)
		: this(valuesFactory, scheduler, values: new())
	{
	}

	public ProPresenterLocalCommunications(
		ValuesFactory valuesFactory,
		IEntityScheduler scheduler,
		LoroMap values,
		IParent? parent = null)
	{
		_valuesFactory = valuesFactory;
		_scheduler = scheduler;
		// _map must be set before the child is built, because the child receives the map through
		// the LoroMap property.
		_map = values;
		Devices_ = new(LoroMap, "devices", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		_linkedDisposables = new();
		Devices_.AttachChangeSink(this, name: nameof(Devices));
	}

	public void Connect(IParent parent)
	{
		Devices_.Connect(parent);
	}

	public void Dispose()
	{
		_linkedDisposables.Dispose();
		Devices_.Dispose();
		LoroMap.Dispose();
		FieldChanges.Complete(ref __fieldChanges);
	}

	public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
	{
		Devices_.OnDiff(path, diff);
	}

	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
	{
		return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
	}

	/// <summary>
	/// When reusable is true the entries are cleared so the set can take new registrations; when
	/// false the set is disposed. Either way the same flag is then passed down to the child.
	/// </summary>
	public void ReleaseLinkedDisposables(bool reusable)
	{
		if (reusable)
			_linkedDisposables.Clear();
		else
			_linkedDisposables.Dispose();
		Devices_.ReleaseLinkedDisposables(reusable);
	}

	public void AttachChangeSink(IChangeSink sink, string name)
	{
		__changeSink.Attach(sink, name);
	}

	public void OnChildChanged(string name)
	{
		__changeSink.Notify();
		// The ?. skips publishing while the field is null. The volatile read takes one snapshot,
		// so the null check and OnNext act on the same instance.
		System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
	}

	public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

	public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => System.Reactive.Unit.Default);

	public IComplexCollection<ICommunicationDeviceLocal> Devices => Devices_;


}

internal sealed partial class ProPresenterLocalCommunicationsDoc : EntityDocumentBase
{
	public ProPresenterLocalCommunicationsDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId)
		: base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
	{
		_entity = new(valuesFactory, scheduler, GetEntityRootMap(), this);
	}

	/// <summary>
	/// Builds a fresh document. The chained constructor runs first, so _entity already exists when
	/// it is handed to CreateRootContainers along with a factory that builds an entity over a given
	/// map.
	/// </summary>
	public ProPresenterLocalCommunicationsDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId)
		: this(valuesFactory, scheduler, doc: new(), peerId)
	{
		CreateRootContainers(
			map => new ProPresenterLocalCommunications(valuesFactory, scheduler, map, this),
			_entity);
	}

	protected internal override void DisposeOwnedState()
	{
		_entity.Dispose();
	}

	public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

	public override void ReleaseLinkedDisposables()
	{
		_entity.ReleaseLinkedDisposables(reusable: false);
	}

	public override void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
	{
		_entity.OnDiff(path, diff);
	}

	public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
	{
		return _entity.RegisterLinkedDisposable(disposable);
	}

	public IComplexCollection<ICommunicationDeviceLocal> Devices => _entity.Devices;
}
