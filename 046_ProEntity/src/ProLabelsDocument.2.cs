/*
 * Typed entity over a LoroMap holding a single keyed collection of labels built with an
 * EntityFactory. Map swaps, diffs and disposal go to that collection, and its change stream
 * becomes the entity's.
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

sealed internal class ProLabelsDocument : IProLabelsDocument, IInternalEntity
{
	private LoroMap _map;
	private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	private readonly MapCollection<IAction.Types.ILabel> Labels_;

	public LoroMap LoroMap { get => _map; }
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		Labels_.UpdateMap(_map);
	}

	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		Labels_.UpdateMapOnInternalMapUpdate(_map);
	}

	public ProLabelsDocument() : this(new LoroMap())
	{ }

	public ProLabelsDocument(LoroMap values)
	{
		// Must precede the collection below, which is handed the value of the LoroMap getter.
		_map = values;
		Labels_ = new MapCollection<IAction.Types.ILabel>(LoroMap, "labels__1", new EntityFactory());
		_linkedDisposables = new();
		WhenChangeHappens =
			Observable.Merge(
				Labels_.WhenChangeHappens
			);
	}

	public void Dispose()
	{
		Labels_.Dispose();
		// The entity disposes the map as well, so it owns whatever map it was given, a document's
		// root map included.
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}

	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		Labels_.OnDiff(path, diff);
	}

	public void RegisterLinkedDisposable(IDisposable disposable)
	{
		// Released with the entity, after the collection and the map.
		_linkedDisposables.Add(disposable);
	}

	public IObservable<Unit> WhenChangeHappens { get; }

	public IComplexCollection<IAction.Types.ILabel> Labels { get => Labels_; }
}
