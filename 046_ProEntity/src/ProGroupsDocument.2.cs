/*
 * Typed entity over a LoroMap holding one keyed collection of groups. Map swaps, diffs and
 * disposal are forwarded to that collection, and its change stream becomes the entity's own.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Collections;
using Pro.Entity.Principal;

using Pro.Loro;
using Pro.Loro.Converter;


namespace Pro.Entity;

sealed internal partial class ProGroupsDocument : IProGroupsDocument, IInternalEntity
{
	private LoroMap _map;
	private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	private readonly MapCollection<IGroup> Groups_;

	public LoroMap LoroMap { get => _map; }
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		Groups_.UpdateMap(_map);
	}

	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		Groups_.UpdateMapOnInternalMapUpdate(_map);
	}

	public ProGroupsDocument() : this(new LoroMap())
	{ }

	public ProGroupsDocument(LoroMap values)
	{
		// Set before the collection is built, because the collection is handed the value of the
		// LoroMap getter.
		_map = values;
		Groups_ = new MapCollection<IGroup>(LoroMap, "groups__1", new EntityFactory());
		_linkedDisposables = new();
		// A single-source Merge, the same shape the entities with several fields use.
		WhenChangeHappens =
			Observable.Merge(
				Groups_.WhenChangeHappens
			);
	}

	public void Dispose()
	{
		Groups_.Dispose();
		// The collection goes first, then the map it was built on, then anything added through
		// RegisterLinkedDisposable.
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}

	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		Groups_.OnDiff(path, diff);
	}

	public void RegisterLinkedDisposable(IDisposable disposable)
	{
		_linkedDisposables.Add(disposable);
	}

	public IObservable<Unit> WhenChangeHappens { get; }

	public IComplexCollection<IGroup> Groups { get => Groups_; }
}
