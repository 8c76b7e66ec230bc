/*
 * Wraps one LoroMap as a typed audience look whose scalar fields, optional GUID and keyed
 * collection of screen looks each bind to a named entry of that map. All fields share the one map
 * reference. Replacing the map, applying a diff or disposing fans out to every field in the same
 * fixed order. One merged stream reports a change in any field.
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

sealed internal class ProAudienceLook : IProAudienceLook, IInternalEntity
{
	/// <summary>
	/// Backing map shared by every field; after construction it is reassigned only by the two
	/// update methods, which pass the new map on to each field.
	/// </summary>
	private LoroMap _map;
	/// <summary>
	/// Holds disposables tied to this entity's lifetime through RegisterLinkedDisposable; Dispose
	/// releases them last.
	/// </summary>
	private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	private readonly GuidObservableProperty Uuid_;
	private readonly OptionalStringObservableProperty Name_;
	private readonly MapCollection<IProAudienceLook.Types.IProScreenLook> ScreenLooks_;
	private readonly OptionalGuidObservableProperty OriginalLookUuid_;
	private readonly DoubleObservableProperty TransitionDuration_;

	public LoroMap LoroMap { get => _map; }
	public void UpdateMap(LoroMap value)
	{
		// _map is assigned before the fields are told, so the LoroMap getter already returns the
		// new map while the fields update.
		_map = value;
		Uuid_.UpdateMap(_map);
		Name_.UpdateMap(_map);
		ScreenLooks_.UpdateMap(_map);
		OriginalLookUuid_.UpdateMap(_map);
		TransitionDuration_.UpdateMap(_map);
	}

	/// <summary>
	/// Same fan-out as UpdateMap, but each field gets its own internal-update variant; any
	/// difference between the two paths lies in the fields.
	/// </summary>
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		Uuid_.UpdateMapOnInternalMapUpdate(_map);
		Name_.UpdateMapOnInternalMapUpdate(_map);
		ScreenLooks_.UpdateMapOnInternalMapUpdate(_map);
		OriginalLookUuid_.UpdateMapOnInternalMapUpdate(_map);
		TransitionDuration_.UpdateMapOnInternalMapUpdate(_map);
	}

	public ProAudienceLook() : this(new LoroMap())
	{ }

	public ProAudienceLook(LoroMap values)
	{
		// Must come first: each field below is built from the LoroMap getter, which reads _map and
		// would otherwise still be null.
		_map = values;
		Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
		Name_ = new OptionalStringObservableProperty("name__2", LoroMap);
		ScreenLooks_ = new MapCollection<IProAudienceLook.Types.IProScreenLook>(LoroMap, "screen_looks__3", new EntityFactory());
		OriginalLookUuid_ = new OptionalGuidObservableProperty("original_look_uuid__4", LoroMap);
		TransitionDuration_ = new DoubleObservableProperty("transition_duration__5", LoroMap);
		_linkedDisposables = new();
		// Merge emits a Unit whenever any of the five fields emits, so subscribers learn that
		// something changed but not which field; it completes only once all five sources have
		// completed.
		WhenChangeHappens =
			Observable.Merge(
				Uuid_.WhenChangeHappens,
				Name_.WhenChangeHappens,
				ScreenLooks_.WhenChangeHappens,
				OriginalLookUuid_.WhenChangeHappens,
				TransitionDuration_.WhenChangeHappens
			);
	}

	public void Dispose()
	{
		// Fields are disposed before the map they were built on, then the map itself, then linked
		// disposables; the entity disposes the map even when it was passed in.
		Uuid_.Dispose();
		Name_.Dispose();
		ScreenLooks_.Dispose();
		OriginalLookUuid_.Dispose();
		TransitionDuration_.Dispose();
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}

	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		// Every field receives the same path and diff; this method does no routing of its own.
		Uuid_.OnDiff(path, diff);
		Name_.OnDiff(path, diff);
		ScreenLooks_.OnDiff(path, diff);
		OriginalLookUuid_.OnDiff(path, diff);
		TransitionDuration_.OnDiff(path, diff);
	}

	public void RegisterLinkedDisposable(IDisposable disposable)
	{
		// CompositeDisposable disposes an item at once if it has already been disposed, so a
		// registration made after Dispose is still released.
		_linkedDisposables.Add(disposable);
	}

	public IObservable<Unit> WhenChangeHappens { get; }

	public IObservableProperty<System.Guid> Uuid { get => Uuid_; }
	public IObservableProperty<string> Name { get => Name_; }
	public IComplexCollection<IProAudienceLook.Types.IProScreenLook> ScreenLooks { get => ScreenLooks_; }
	public IObservableProperty<System.Nullable<System.Guid>> OriginalLookUuid { get => OriginalLookUuid_; }
	public IObservableProperty<double> TransitionDuration { get => TransitionDuration_; }
}
