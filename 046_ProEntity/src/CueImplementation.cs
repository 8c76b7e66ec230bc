/*
 * Binds a Cue to a LoroMap by creating one typed property or collection object per field, each
 * given a key string and the shared map. The entity repeats every operation for all of them:
 * swapping the map, applying a diff and disposing. It also merges their change streams into one.
 * Calls share the current map in _map, read through LoroMap, and a set of extra disposables tied
 * to the entity's lifetime. The constructor's steps must run in order, because later steps read
 * fields set by earlier ones.
 */
using System.Reactive;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using SimpleLogger.Logging.Handlers;
using Pro.Common;
using System.Reactive.Linq;
using ILogger = Microsoft.Extensions.Logging.ILogger;
using LogLevel = Microsoft.Extensions.Logging.LogLevel;
using System.Reactive.Disposables;
#nullable enable
namespace Pro.Entity;

internal sealed partial class Cue : ICue
{
	/// <summary>
	/// Current backing map. Every field was given this same instance, and UpdateMap swaps it for
	/// all of them together.
	/// </summary>
	private LoroMap _map;
	/// <summary>
	/// Outside disposables that share this entity's lifetime; they are released at the end of
	/// Dispose.
	/// </summary>
	private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	private Pro.Entity.Properties.GuidObservableProperty Uuid_;
	private Pro.Entity.Properties.OptionalStringObservableProperty Name_;
	private Pro.Entity.Properties.EnumObservableProperty<global::ICue.Types.CompletionTargetType> CompletionTargetType_;
	private Pro.Entity.Properties.OptionalGuidObservableProperty CompletionTargetUuid_;
	private Pro.Entity.Properties.EnumObservableProperty<global::ICue.Types.CompletionActionType> CompletionActionType_;
	private Pro.Entity.Properties.OptionalGuidObservableProperty CompletionActionUuid_;
	private Pro.Entity.Properties.ComplexObservableProperty<global::IHotKey> HotKey_;
	private Pro.Entity.Collections.MapCollection<global::IAction> Actions_;
	private Pro.Entity.Properties.BoolObservableProperty IsEnabled_;
	private Pro.Entity.Properties.DoubleObservableProperty CompletionTime_;
	public LoroMap LoroMap => _map;
	/// <summary>
	/// Reassigns _map first so LoroMap returns the new map, then repoints each of the ten fields to
	/// it. A field added to the class must also be added here, or it keeps using the old map.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		Uuid_.UpdateMap(_map);
		Name_.UpdateMap(_map);
		CompletionTargetType_.UpdateMap(_map);
		CompletionTargetUuid_.UpdateMap(_map);
		CompletionActionType_.UpdateMap(_map);
		CompletionActionUuid_.UpdateMap(_map);
		HotKey_.UpdateMap(_map);
		Actions_.UpdateMap(_map);
		IsEnabled_.UpdateMap(_map);
		CompletionTime_.UpdateMap(_map);
	}
	/// <summary>
	/// Same fan-out as UpdateMap but through each field's internal-update method, so the two lists
	/// must stay in step.
	/// </summary>
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		Uuid_.UpdateMapOnInternalMapUpdate(_map);
		Name_.UpdateMapOnInternalMapUpdate(_map);
		CompletionTargetType_.UpdateMapOnInternalMapUpdate(_map);
		CompletionTargetUuid_.UpdateMapOnInternalMapUpdate(_map);
		CompletionActionType_.UpdateMapOnInternalMapUpdate(_map);
		CompletionActionUuid_.UpdateMapOnInternalMapUpdate(_map);
		HotKey_.UpdateMapOnInternalMapUpdate(_map);
		Actions_.UpdateMapOnInternalMapUpdate(_map);
		IsEnabled_.UpdateMapOnInternalMapUpdate(_map);
		CompletionTime_.UpdateMapOnInternalMapUpdate(_map);
	}
	public Cue() : this(new LoroMap()) { }

	/// <summary>
	/// _map must be set before the fields are built, because each constructor call reads it back
	/// through the LoroMap getter; in the reverse order every field would receive null.
	/// </summary>
	public Cue(LoroMap values)
	{
		_map = values;
		Uuid_ = new Pro.Entity.Properties.GuidObservableProperty("uuid__1", LoroMap);
		Name_ = new Pro.Entity.Properties.OptionalStringObservableProperty("name__2", LoroMap);
		CompletionTargetType_ = new Pro.Entity.Properties.EnumObservableProperty<global::ICue.Types.CompletionTargetType>("completion_target_type__3", LoroMap);
		CompletionTargetUuid_ = new Pro.Entity.Properties.OptionalGuidObservableProperty("completion_target_uuid__4", LoroMap);
		CompletionActionType_ = new Pro.Entity.Properties.EnumObservableProperty<global::ICue.Types.CompletionActionType>("completion_action_type__5", LoroMap);
		CompletionActionUuid_ = new Pro.Entity.Properties.OptionalGuidObservableProperty("completion_action_uuid__6", LoroMap);
		HotKey_ = new Pro.Entity.Properties.ComplexObservableProperty<global::IHotKey>("hot_key__8", LoroMap, new EntityFactory());
		// MapCollection takes the map before the key, the reverse of the property constructors
		// above.
		Actions_ = new Pro.Entity.Collections.MapCollection<global::IAction>(LoroMap, "actions__10", new EntityFactory());
		IsEnabled_ = new Pro.Entity.Properties.BoolObservableProperty("isEnabled__12", LoroMap);
		CompletionTime_ = new Pro.Entity.Properties.DoubleObservableProperty("completion_time__13", LoroMap);
		   _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
		// Built last because it reads WhenChangeHappens on every field, which must already be
		// assigned; the result emits each time any field reports a change.
		WhenChangeHappens = System.Reactive.Linq.Observable.Merge(Uuid_.WhenChangeHappens, Name_.WhenChangeHappens, CompletionTargetType_.WhenChangeHappens, CompletionTargetUuid_.WhenChangeHappens, CompletionActionType_.WhenChangeHappens, CompletionActionUuid_.WhenChangeHappens, HotKey_.WhenChangeHappens, Actions_.WhenChangeHappens, IsEnabled_.WhenChangeHappens, CompletionTime_.WhenChangeHappens);
	}
	/// <summary>
	/// Fields are disposed first, then the map, then the linked disposables.
	/// </summary>
	public void Dispose()
	{
		Uuid_.Dispose();
		Name_.Dispose();
		CompletionTargetType_.Dispose();
		CompletionTargetUuid_.Dispose();
		CompletionActionType_.Dispose();
		CompletionActionUuid_.Dispose();
		HotKey_.Dispose();
		Actions_.Dispose();
		IsEnabled_.Dispose();
		CompletionTime_.Dispose();
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}
	/// <summary>
	/// Every field receives the same path and diff unfiltered.
	/// </summary>
	public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
	{
		Uuid_.OnDiff(path, diff);
		Name_.OnDiff(path, diff);
		CompletionTargetType_.OnDiff(path, diff);
		CompletionTargetUuid_.OnDiff(path, diff);
		CompletionActionType_.OnDiff(path, diff);
		CompletionActionUuid_.OnDiff(path, diff);
		HotKey_.OnDiff(path, diff);
		Actions_.OnDiff(path, diff);
		IsEnabled_.OnDiff(path, diff);
		CompletionTime_.OnDiff(path, diff);
	}
	/// <summary>
	/// With Rx's CompositeDisposable, an item added after Dispose is disposed at once.
	/// </summary>
	public void RegisterLinkedDisposable(System.IDisposable disposable)
	{
		_linkedDisposables.Add(disposable);
	}
	public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
}
