/*
 * Maps an EdgeBlend onto a LoroMap with ten field objects: four scalar properties and six complex
 * screen properties, each with its own key and its own EntityFactory. Replacing the map, applying
 * a diff and disposing are each repeated for all ten fields in the same order, and their change
 * streams are merged into one. The constructor sets _map before creating the fields and builds the
 * merged stream after them, since each step depends on the one before.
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

internal sealed partial class EdgeBlend : IEdgeBlend
{
	private LoroMap _map;
	private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	/// <summary>
	/// Ten field objects. Any field added here must also go into the constructor, both map-update
	/// methods, Dispose, OnDiff and the Merge call.
	/// </summary>
	private Pro.Entity.Properties.GuidObservableProperty Uuid_;
	private Pro.Entity.Properties.DoubleObservableProperty Radius_;
	private Pro.Entity.Properties.DoubleObservableProperty Intensity_;
	private Pro.Entity.Properties.EnumObservableProperty<global::IEdgeBlend.Types.Mode> Mode_;
	private Pro.Entity.Properties.ComplexObservableProperty<global::IEdgeBlend.Types.IScreen> FirstScreen_;
	private Pro.Entity.Properties.ComplexObservableProperty<global::IEdgeBlend.Types.IScreen> SecondScreen_;
	private Pro.Entity.Properties.ComplexObservableProperty<global::IEdgeBlend.Types.IScreen> LeftScreen_;
	private Pro.Entity.Properties.ComplexObservableProperty<global::IEdgeBlend.Types.IScreen> RightScreen_;
	private Pro.Entity.Properties.ComplexObservableProperty<global::IEdgeBlend.Types.IScreen> TopScreen_;
	private Pro.Entity.Properties.ComplexObservableProperty<global::IEdgeBlend.Types.IScreen> BottomScreen_;
	public LoroMap LoroMap => _map;
	/// <summary>
	/// _map is replaced first so LoroMap already returns the new map while the fields are
	/// repointed.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		_map = value;
		Uuid_.UpdateMap(_map);
		Radius_.UpdateMap(_map);
		Intensity_.UpdateMap(_map);
		Mode_.UpdateMap(_map);
		FirstScreen_.UpdateMap(_map);
		SecondScreen_.UpdateMap(_map);
		LeftScreen_.UpdateMap(_map);
		RightScreen_.UpdateMap(_map);
		TopScreen_.UpdateMap(_map);
		BottomScreen_.UpdateMap(_map);
	}
	/// <summary>
	/// Calls the internal-update variant on the same ten fields, in the same order as UpdateMap.
	/// </summary>
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		Uuid_.UpdateMapOnInternalMapUpdate(_map);
		Radius_.UpdateMapOnInternalMapUpdate(_map);
		Intensity_.UpdateMapOnInternalMapUpdate(_map);
		Mode_.UpdateMapOnInternalMapUpdate(_map);
		FirstScreen_.UpdateMapOnInternalMapUpdate(_map);
		SecondScreen_.UpdateMapOnInternalMapUpdate(_map);
		LeftScreen_.UpdateMapOnInternalMapUpdate(_map);
		RightScreen_.UpdateMapOnInternalMapUpdate(_map);
		TopScreen_.UpdateMapOnInternalMapUpdate(_map);
		BottomScreen_.UpdateMapOnInternalMapUpdate(_map);
	}
	public EdgeBlend() : this(new LoroMap()) { }

	public EdgeBlend(LoroMap values)
	{
		// Must come first, because every constructor call below reads the map back through
		// LoroMap.
		_map = values;
		Uuid_ = new Pro.Entity.Properties.GuidObservableProperty("uuid__1", LoroMap);
		Radius_ = new Pro.Entity.Properties.DoubleObservableProperty("radius__2", LoroMap);
		Intensity_ = new Pro.Entity.Properties.DoubleObservableProperty("intensity__3", LoroMap);
		Mode_ = new Pro.Entity.Properties.EnumObservableProperty<global::IEdgeBlend.Types.Mode>("mode__4", LoroMap);
		// Each screen slot gets a separate EntityFactory instance and a distinct key string, so no
		// two slots share a key.
		FirstScreen_ = new Pro.Entity.Properties.ComplexObservableProperty<global::IEdgeBlend.Types.IScreen>("first_screen__5", LoroMap, new EntityFactory());
		SecondScreen_ = new Pro.Entity.Properties.ComplexObservableProperty<global::IEdgeBlend.Types.IScreen>("second_screen__6", LoroMap, new EntityFactory());
		LeftScreen_ = new Pro.Entity.Properties.ComplexObservableProperty<global::IEdgeBlend.Types.IScreen>("left_screen__7", LoroMap, new EntityFactory());
		RightScreen_ = new Pro.Entity.Properties.ComplexObservableProperty<global::IEdgeBlend.Types.IScreen>("right_screen__8", LoroMap, new EntityFactory());
		TopScreen_ = new Pro.Entity.Properties.ComplexObservableProperty<global::IEdgeBlend.Types.IScreen>("top_screen__9", LoroMap, new EntityFactory());
		BottomScreen_ = new Pro.Entity.Properties.ComplexObservableProperty<global::IEdgeBlend.Types.IScreen>("bottom_screen__10", LoroMap, new EntityFactory());
		   _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
		// Emits whenever any of the ten fields emits. It is built last so that no field is still
		// unassigned when its stream is read.
		WhenChangeHappens = System.Reactive.Linq.Observable.Merge(Uuid_.WhenChangeHappens, Radius_.WhenChangeHappens, Intensity_.WhenChangeHappens, Mode_.WhenChangeHappens, FirstScreen_.WhenChangeHappens, SecondScreen_.WhenChangeHappens, LeftScreen_.WhenChangeHappens, RightScreen_.WhenChangeHappens, TopScreen_.WhenChangeHappens, BottomScreen_.WhenChangeHappens);
	}
	/// <summary>
	/// Fields first, then the map, then the linked disposables. The map is reached through the
	/// LoroMap getter, which returns _map.
	/// </summary>
	public void Dispose()
	{
		Uuid_.Dispose();
		Radius_.Dispose();
		Intensity_.Dispose();
		Mode_.Dispose();
		FirstScreen_.Dispose();
		SecondScreen_.Dispose();
		LeftScreen_.Dispose();
		RightScreen_.Dispose();
		TopScreen_.Dispose();
		BottomScreen_.Dispose();
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}
	/// <summary>
	/// No path filtering happens here; each field gets the same path and diff.
	/// </summary>
	public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
	{
		Uuid_.OnDiff(path, diff);
		Radius_.OnDiff(path, diff);
		Intensity_.OnDiff(path, diff);
		Mode_.OnDiff(path, diff);
		FirstScreen_.OnDiff(path, diff);
		SecondScreen_.OnDiff(path, diff);
		LeftScreen_.OnDiff(path, diff);
		RightScreen_.OnDiff(path, diff);
		TopScreen_.OnDiff(path, diff);
		BottomScreen_.OnDiff(path, diff);
	}
	/// <summary>
	/// Ties an outside disposable to this entity so that Dispose releases it along with the fields.
	/// </summary>
	public void RegisterLinkedDisposable(System.IDisposable disposable)
	{
		_linkedDisposables.Add(disposable);
	}
	public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
}
