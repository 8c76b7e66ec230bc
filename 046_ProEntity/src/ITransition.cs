/*
 * Exposes two transition entities, Preset and TextAnimation, as Loro-map-backed objects, plus
 * PresetDoc, which roots a Preset in its own Loro document. Each entity owns one property object
 * per map key and forwards every lifecycle call to them in the same fixed order: map swaps, parent
 * connection, diffs, disposal. Property edits come back through OnChildChanged, which notifies the
 * entity's own change sink and emits the property's name on WhenFieldChanges. That lets changes
 * bubble from a property to its entity and on to whatever sink that entity is attached to. Linked
 * disposables are held per entity and released on request, and the complex child property is
 * released with them.
 */
namespace Pro.Entity;

using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Entity.Document;
using Entity.Properties;
using Loro;

/// <summary>
/// Represents any transition between two clips/animations.
/// </summary>
public partial interface ITransition : IDisposable
{
	// TYPES
	public partial class Types
	{
		internal sealed partial class Preset : IDisposable
		{
			public LoroMap LoroMap => _map;

			/// <summary>
			/// Points the entity and all three properties at a new backing map, then disposes the
			/// old map. The properties are moved before the dispose so that none of them is left
			/// reading a disposed map.
			/// </summary>
			public void UpdateMap(LoroMap value)
			{
				var __old = _map;
				_map = value;
				Uuid_.UpdateMap(_map);
				Name_.UpdateMap(_map);
				Transition_.UpdateMap(_map);
				if (!ReferenceEquals(__old, value))
				{
					__old.Dispose();
				}
			}

			/// <summary>
			/// Same swap as UpdateMap, but each property gets its internal-update variant, so the
			/// properties can react differently when the new map comes from inside the entity tree.
			/// </summary>
			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				var __old = _map;
				_map = value;
				Uuid_.UpdateMapOnInternalMapUpdate(_map);
				Name_.UpdateMapOnInternalMapUpdate(_map);
				Transition_.UpdateMapOnInternalMapUpdate(_map);
				if (!ReferenceEquals(__old, value))
				{
					__old.Dispose();
				}
			}
			
			/// <summary>
			/// Called by the parent to update this value.
			/// </summary>
			public void WriteInto(LoroMap value)
			{
				// The properties write their current values into the new map, so the data moves
				// with the entity instead of being read from the map.
				var __old = _map;
				_map = value;
				Uuid_.WriteInto(_map);
				Name_.WriteInto(_map);
				Transition_.WriteInto(_map);
				// Passing in the map the entity already holds would otherwise dispose the live
				// map. The reference check makes that call a plain refresh.
				if (!ReferenceEquals(__old, value))
				{
					__old.Dispose();
				}
			}
			
			/// <summary>
			/// Standalone form: a fresh, empty map and no parent, so nothing is connected until
			/// Connect is called.
			/// </summary>
			public Preset(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) {}
			
			public Preset(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
			{
				_valuesFactory = valuesFactory;
				_scheduler = scheduler;
				_map = values;
				// These string keys are the field names inside the Loro map. Renaming one changes
				// where the data is read and written.
				Uuid_ = new("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
				Name_ = new("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
				Transition_ = new("transition", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
				_linkedDisposables = [];
				// Each property reports back with the public property name, so editing Name
				// reaches OnChildChanged("Name") and WhenFieldChanges emits "Name".
				Uuid_.AttachChangeSink(this, nameof(Uuid));
				Name_.AttachChangeSink(this, nameof(Name));
				Transition_.AttachChangeSink(this, nameof(Transition));
			}
			
			public void Connect(IParent parent)
			{
				Uuid_.Connect(parent);
				Name_.Connect(parent);
				Transition_.Connect(parent);
			}
			
			public void Dispose()
			{
				// Linked disposables go first, then the properties, then the map they read from.
				// The field-change stream completes last, so subscribers see completion only after
				// everything else is torn down.
				_linkedDisposables.Dispose();
				Uuid_.Dispose();
				Name_.Dispose();
				Transition_.Dispose();
				LoroMap.Dispose();
				FieldChanges.Complete(ref __fieldChanges);
			}
			
			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				Uuid_.OnDiff(path, diff);
				Name_.OnDiff(path, diff);
				Transition_.OnDiff(path, diff);
			}
			
			public IDisposable RegisterLinkedDisposable(IDisposable disposable)
			{
				return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
			}
			
			/// <summary>
			/// With reusable set, the collection is cleared rather than disposed. Otherwise it is
			/// disposed outright.
			/// </summary>
			public void ReleaseLinkedDisposables(bool reusable)
			{
				if (reusable)
				{
					_linkedDisposables.Clear();
				}
				else
				{
					_linkedDisposables.Dispose();
				}
				// Only the complex Transition property is forwarded, because the nested entity it
				// holds keeps its own linked disposables. Uuid and Name are left out of this call.
				Transition_.ReleaseLinkedDisposables(reusable);
			}
			
			public void AttachChangeSink(IChangeSink sink, string name)
			{
				__changeSink.Attach(sink, name);
			}
			
			public void OnChildChanged(string name)
			{
				__changeSink.Notify();
				// Volatile.Read takes one snapshot of the subject field, and ?. skips the emission
				// while that field is null. The change sink is notified either way.
				Volatile.Read(ref __fieldChanges)?.OnNext(name);
			}
			
			public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
			/// <summary>
			/// Drops the field name and keeps only the fact that a change happened.
			/// </summary>
			public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
			
			public IObservableProperty<global::System.Guid> Uuid => Uuid_;
			public IObservableProperty<string> Name => Name_;
			public IComplexObservableProperty<ITransition> Transition => Transition_;
		}
		
		internal sealed partial class PresetDoc : EntityDocumentBase, IDisposable, IAsyncDisposable
		{
			/// <summary>
			/// Wraps an existing document: the Preset is built on the document's root map, with
			/// this document as its parent.
			/// </summary>
			public PresetDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId) : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
			{
				_entity = new Preset(valuesFactory, scheduler, GetEntityRootMap(), this);
			}
			
			public PresetDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId) : this(valuesFactory, scheduler, new LoroDoc(), peerId)
			{
				// A new document has no root containers yet, so CreateRootContainers gets a
				// factory for building a Preset on a map, along with the entity the other
				// constructor already made.
				CreateRootContainers(map => new Preset(valuesFactory, scheduler, map, this), _entity);
			}
			
			/// <summary>
			/// The base class calls this to dispose the document-owned Preset. Everything else on
			/// PresetDoc passes through to that entity.
			/// </summary>
			protected internal override void DisposeOwnedState()
			{
				_entity.Dispose();
			}
			
			/// <summary>
			/// Make sure all of the container bindings are disposed.
			/// </summary>
			public override void ReleaseLinkedDisposables()
			{
				_entity.ReleaseLinkedDisposables(false);
			}
			
			public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				_entity.OnDiff(path, diff);
			}
			
			public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
			{
				return _entity.RegisterLinkedDisposable(disposable);
			}
			
			public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;
			
			public IObservableProperty<global::System.Guid> Uuid => _entity.Uuid;
			public IObservableProperty<string> Name => _entity.Name;
			public IComplexObservableProperty<ITransition> Transition => _entity.Transition;
		}

		internal sealed partial class TextAnimation : IDisposable
		{
			public LoroMap LoroMap => _map;

			/// <summary>
			/// TextAnimation works the same way as Preset, over the keys duration, favorite_uuid
			/// and effect. Effect is the complex property here, so it alone receives
			/// ReleaseLinkedDisposables.
			/// </summary>
			public void UpdateMap(LoroMap value)
			{
				var __old = _map;
				_map = value;
				Duration_.UpdateMap(_map);
				FavoriteUuid_.UpdateMap(_map);
				Effect_.UpdateMap(_map);
				if (!ReferenceEquals(__old, value))
				{
					__old.Dispose();
				}
			}

			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				var __old = _map;
				_map = value;
				Duration_.UpdateMapOnInternalMapUpdate(_map);
				FavoriteUuid_.UpdateMapOnInternalMapUpdate(_map);
				Effect_.UpdateMapOnInternalMapUpdate(_map);
				if (!ReferenceEquals(__old, value))
				{
					__old.Dispose();
				}
			}
			
			/// <summary>
			/// Called by the parent to update this value.
			/// </summary>
			public void WriteInto(LoroMap value)
			{
				var __old = _map;
				_map = value;
				Duration_.WriteInto(_map);
				FavoriteUuid_.WriteInto(_map);
				// Effect is written last, the same order used by UpdateMap and the constructor.
				Effect_.WriteInto(_map);
				if (!ReferenceEquals(__old, value))
				{
					__old.Dispose();
				}
			}
			
			public TextAnimation(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) {}
			
			public TextAnimation(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
			{
				_valuesFactory = valuesFactory;
				_scheduler = scheduler;
				_map = values;
				Duration_ = new("duration", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
				FavoriteUuid_ = new("favorite_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
				Effect_ = new("effect", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
				_linkedDisposables = [];
				Duration_.AttachChangeSink(this, nameof(Duration));
				FavoriteUuid_.AttachChangeSink(this, nameof(FavoriteUuid));
				Effect_.AttachChangeSink(this, nameof(Effect));
			}
			
			public void Connect(IParent parent)
			{
				Duration_.Connect(parent);
				FavoriteUuid_.Connect(parent);
				Effect_.Connect(parent);
			}
			
			public void Dispose()
			{
				_linkedDisposables.Dispose();
				Duration_.Dispose();
				FavoriteUuid_.Dispose();
				Effect_.Dispose();
				LoroMap.Dispose();
				FieldChanges.Complete(ref __fieldChanges);
			}
			
			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				Duration_.OnDiff(path, diff);
				FavoriteUuid_.OnDiff(path, diff);
				Effect_.OnDiff(path, diff);
			}
			
			public IDisposable RegisterLinkedDisposable(IDisposable disposable)
			{
				return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
			}
			
			public void ReleaseLinkedDisposables(bool reusable)
			{
				if (reusable)
				{
					_linkedDisposables.Clear();
				}
				else
				{
					_linkedDisposables.Dispose();
				}
				// Only Effect is forwarded. Duration and FavoriteUuid get no release call.
				Effect_.ReleaseLinkedDisposables(reusable);
			}
			
			public void AttachChangeSink(IChangeSink sink, string name)
			{
				__changeSink.Attach(sink, name);
			}
			
			public void OnChildChanged(string name)
			{
				__changeSink.Notify();
				Volatile.Read(ref __fieldChanges)?.OnNext(name);
			}
			
			public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
			public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
			
			public IObservableProperty<double> Duration => Duration_;
			public IObservableProperty<global::System.Guid?> FavoriteUuid => FavoriteUuid_;
			public IComplexObservableProperty<IEffect> Effect => Effect_;
		}
	}
}
