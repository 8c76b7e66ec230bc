/*
 * Binds a plan record to one LoroMap as ten observable properties: numeric and string ids for the
 * plan and its parent, two titles, a date list and three timestamps. The constructor stores the
 * map and builds every property from it. UpdateMap and UpdateMapOnInternalMapUpdate replace the
 * map and pass it to each property, OnDiff hands each diff to all ten, and Dispose releases the
 * properties, the map and the linked disposables. WhenChangeHappens reports a change in any of
 * them.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

internal sealed class VelreRelPlan : IVelreRelPlan
{
	public LoroMap LoroMap => _map;
	/// <summary>
	/// Every property must be listed here; one left out is never given the new map.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		PlanIdNum_.UpdateMap(_map);
		ParentIdNum_.UpdateMap(_map);
		SeriesTitle_.UpdateMap(_map);
		PlanTitle_.UpdateMap(_map);
		DateList_.UpdateMap(_map);
		CreatedDate_.UpdateMap(_map);
		UpdateDate_.UpdateMap(_map);
		LastUpdateCheckDate_.UpdateMap(_map);
		PlanIdStr_.UpdateMap(_map);
		ParentIdStr_.UpdateMap(_map);
	}
	/// <summary>
	/// Does the same as UpdateMap, but through each property's internal-update method.
	/// </summary>
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		PlanIdNum_.UpdateMapOnInternalMapUpdate(_map);
		ParentIdNum_.UpdateMapOnInternalMapUpdate(_map);
		SeriesTitle_.UpdateMapOnInternalMapUpdate(_map);
		PlanTitle_.UpdateMapOnInternalMapUpdate(_map);
		DateList_.UpdateMapOnInternalMapUpdate(_map);
		CreatedDate_.UpdateMapOnInternalMapUpdate(_map);
		UpdateDate_.UpdateMapOnInternalMapUpdate(_map);
		LastUpdateCheckDate_.UpdateMapOnInternalMapUpdate(_map);
		PlanIdStr_.UpdateMapOnInternalMapUpdate(_map);
		ParentIdStr_.UpdateMapOnInternalMapUpdate(_map);
	}
	public VelreRelPlan() : this(new LoroMap())
	{
	}
	public VelreRelPlan(LoroMap values)
	{
		// Assigned before any property is built, since each gets the map through the LoroMap
		// getter and would otherwise get null.
		_map = values;
		// Ids appear twice, as uint and as string properties. Nothing in this class keeps the two
		// forms in step, so a caller who wants them to match must write both.
		PlanIdNum_ = new("plan_id_num__1", LoroMap);
		ParentIdNum_ = new("parent_id_num__2", LoroMap);
		SeriesTitle_ = new("series_title__3", LoroMap);
		PlanTitle_ = new("plan_title__4", LoroMap);
		// DateList is a plain string property, and this class does not parse it.
		DateList_ = new("date_list__5", LoroMap);
		// The three dates use TimestampExtension's deserialize and serialize pair to convert
		// between Timestamp and what the map stores.
		CreatedDate_ = new("created_date__6", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize);
		UpdateDate_ = new("update_date__7", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize);
		LastUpdateCheckDate_ = new("last_update_check_date__8", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize);
		PlanIdStr_ = new("plan_id_str__9", LoroMap);
		ParentIdStr_ = new("parent_id_str__10", LoroMap);
		_linkedDisposables = [];
		// The merged stream gives one Unit for a change in any of the ten properties, with no
		// field identity.
		WhenChangeHappens = Observable.Merge([
			PlanIdNum_.WhenChangeHappens,
			ParentIdNum_.WhenChangeHappens,
			SeriesTitle_.WhenChangeHappens,
			PlanTitle_.WhenChangeHappens,
			DateList_.WhenChangeHappens,
			CreatedDate_.WhenChangeHappens,
			UpdateDate_.WhenChangeHappens,
			LastUpdateCheckDate_.WhenChangeHappens,
			PlanIdStr_.WhenChangeHappens,
			ParentIdStr_.WhenChangeHappens,
		]);
	}

	/// <summary>
	/// Properties first, then the map they share, then the linked disposables.
	/// </summary>
	public void Dispose()
	{
		PlanIdNum_.Dispose();
		ParentIdNum_.Dispose();
		SeriesTitle_.Dispose();
		PlanTitle_.Dispose();
		DateList_.Dispose();
		CreatedDate_.Dispose();
		UpdateDate_.Dispose();
		LastUpdateCheckDate_.Dispose();
		PlanIdStr_.Dispose();
		ParentIdStr_.Dispose();
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}
	/// <summary>
	/// No routing by path here; each property is given every diff.
	/// </summary>
	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		PlanIdNum_.OnDiff(path, diff);
		ParentIdNum_.OnDiff(path, diff);
		SeriesTitle_.OnDiff(path, diff);
		PlanTitle_.OnDiff(path, diff);
		DateList_.OnDiff(path, diff);
		CreatedDate_.OnDiff(path, diff);
		UpdateDate_.OnDiff(path, diff);
		LastUpdateCheckDate_.OnDiff(path, diff);
		PlanIdStr_.OnDiff(path, diff);
		ParentIdStr_.OnDiff(path, diff);
	}
	/// <summary>
	/// Registered objects are disposed in Dispose along with this plan.
	/// </summary>
	public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
	public IObservable<Unit> WhenChangeHappens { get; }
	public IObservableProperty<uint> PlanIdNum => PlanIdNum_;
	public IObservableProperty<uint> ParentIdNum => ParentIdNum_;
	public IObservableProperty<string> SeriesTitle => SeriesTitle_;
	public IObservableProperty<string> PlanTitle => PlanTitle_;
	public IObservableProperty<string> DateList => DateList_;
	public IObservableProperty<Timestamp> CreatedDate => CreatedDate_;
	public IObservableProperty<Timestamp> UpdateDate => UpdateDate_;
	public IObservableProperty<Timestamp> LastUpdateCheckDate => LastUpdateCheckDate_;
	public IObservableProperty<string> PlanIdStr => PlanIdStr_;
	public IObservableProperty<string> ParentIdStr => ParentIdStr_;
	/// <summary>
	/// Not readonly, because both update methods replace it.
	/// </summary>
	private LoroMap _map;
	private readonly System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	private readonly UintObservableProperty PlanIdNum_;
	private readonly UintObservableProperty ParentIdNum_;
	private readonly StringObservableProperty SeriesTitle_;
	private readonly StringObservableProperty PlanTitle_;
	private readonly StringObservableProperty DateList_;
	private readonly AtomicObservableProperty<Timestamp> CreatedDate_;
	private readonly AtomicObservableProperty<Timestamp> UpdateDate_;
	private readonly AtomicObservableProperty<Timestamp> LastUpdateCheckDate_;
	private readonly StringObservableProperty PlanIdStr_;
	private readonly StringObservableProperty ParentIdStr_;
}
