/*
 * Typed entity whose LoroMap holds one keyed collection of ICommunicationDeviceCloud items. Map
 * swaps, diffs and disposal are forwarded to that collection, and its change stream is exposed as
 * the entity's own.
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

sealed internal class ProPresenterCommunications : IProPresenterCommunications, IInternalEntity
{
	private LoroMap _map;
	private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	private readonly MapCollection<ICommunicationDeviceCloud> Devices_;

	public LoroMap LoroMap { get => _map; }
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		Devices_.UpdateMap(_map);
	}

	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		Devices_.UpdateMapOnInternalMapUpdate(_map);
	}

	public ProPresenterCommunications() : this(new LoroMap())
	{ }

	public ProPresenterCommunications(LoroMap values)
	{
		// Set first so that the collection, built from the LoroMap getter, sees this map rather
		// than null.
		_map = values;
		// The key string and the map are passed together to the collection, with a factory for its
		// items.
		Devices_ = new MapCollection<ICommunicationDeviceCloud>(LoroMap, "devices__1", new EntityFactory());
		_linkedDisposables = new();
		WhenChangeHappens =
			Observable.Merge(
				Devices_.WhenChangeHappens
			);
	}

	public void Dispose()
	{
		Devices_.Dispose();
		// The entity disposes the map it was given, after the collection that used it.
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}

	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		// The whole path and diff go to the one collection.
		Devices_.OnDiff(path, diff);
	}

	public void RegisterLinkedDisposable(IDisposable disposable)
	{
		_linkedDisposables.Add(disposable);
	}

	public IObservable<Unit> WhenChangeHappens { get; }

	public IComplexCollection<ICommunicationDeviceCloud> Devices { get => Devices_; }
}
