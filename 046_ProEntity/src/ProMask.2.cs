/*
 * Models a mask as a LoroMap with two bound fields: a name string and a base slide held as a
 * complex property whose value is an ISlide entity built through an EntityFactory. Map swaps,
 * diffs and disposal fan out to both fields, and their change streams merge into one.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Collections.Values;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.File;
using Pro.Entity.Principal;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Loro.Converter;


namespace Pro.Entity;

sealed internal class ProMask : IProMask, IInternalEntity
{
	private LoroMap _map;
	private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	/// <summary>
	/// A complex property: its value is an entity of its own rather than a scalar, and it gets a
	/// factory for that purpose.
	/// </summary>
	private readonly ComplexObservableProperty<ISlide> BaseSlide_;
	private readonly StringObservableProperty Name_;

	public LoroMap LoroMap { get => _map; }
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		BaseSlide_.UpdateMap(_map);
		Name_.UpdateMap(_map);
	}

	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		BaseSlide_.UpdateMapOnInternalMapUpdate(_map);
		Name_.UpdateMapOnInternalMapUpdate(_map);
	}

	public ProMask() : this(new LoroMap())
	{ }

	public ProMask(LoroMap values)
	{
		// Assigned before either field is built, since both are constructed from the LoroMap
		// getter.
		_map = values;
		BaseSlide_ = new ComplexObservableProperty<ISlide>("base_slide__1", LoroMap, new EntityFactory());
		Name_ = new StringObservableProperty("name__2", LoroMap);
		_linkedDisposables = new();
		// Emits a Unit on a change to either the base slide or the name, without saying which.
		WhenChangeHappens =
			Observable.Merge(
				BaseSlide_.WhenChangeHappens,
				Name_.WhenChangeHappens
			);
	}

	public void Dispose()
	{
		BaseSlide_.Dispose();
		Name_.Dispose();
		// The map is disposed after both fields that were built on it.
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}

	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		// Both fields get the identical path and diff; the mask does no filtering itself.
		BaseSlide_.OnDiff(path, diff);
		Name_.OnDiff(path, diff);
	}

	public void RegisterLinkedDisposable(IDisposable disposable)
	{
		_linkedDisposables.Add(disposable);
	}

	public IObservable<Unit> WhenChangeHappens { get; }

	public IComplexObservableProperty<ISlide> BaseSlide { get => BaseSlide_; }
	public IObservableProperty<string> Name { get => Name_; }
}
