/*
 * Wraps Loro maps as entity objects for a library tree. LibraryArray exposes a "libraries" map
 * collection of ILibrary, LibraryItems exposes an "items" map collection of ILibraryItem, and
 * IChildType has two variants, each wrapping one complex property stored in the same map as its
 * "__tag". ChildTypeFactory chooses the variant from that tag. Each wrapper owns its current
 * LoroMap: the map-swap methods store the new map, pass it down to the child collection or
 * property, and dispose the old map only when a different instance arrives. Changes travel upward
 * through OnChildChanged to an attached sink and to WhenFieldChanges subscribers.
 */
#pragma warning disable

using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Loro;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;

namespace Pro.Entity
{
	#region "concreteTypes"
	public partial interface ILibrary : IDisposable
	{
		#region "interfaces"
		#region "Types"
		public partial class Types
		{
			public Types()
			{
			}
			#region "LibraryArray"
			internal sealed partial class LibraryArray : IDisposable
			{
				/// <summary>
				/// Returns the map held right now; it changes after UpdateMap,
				/// UpdateMapOnInternalMapUpdate or WriteInto, so a reference taken earlier may
				/// point to a disposed map.
				/// </summary>
				public LoroMap LoroMap
				{ 
					get
					{
						return _map;
					}
				}
			
				/// <summary>
				/// _map is assigned before the collection is told, so the collection reads the new
				/// map. The old map is disposed last, and only if it is a different instance.
				/// Passing the map already held (previousMap == value) keeps it alive and just
				/// re-syncs the collection.
				/// </summary>
				public void UpdateMap(LoroMap value)
				{
					var previousMap = _map;
					_map = value;
					Libraries_.UpdateMap(_map);
					if (!Object.ReferenceEquals(previousMap, value))
					{
						previousMap.Dispose();
					}
				}
				/// <summary>
				/// Same swap-then-dispose sequence as UpdateMap, but it forwards to the
				/// collection's UpdateMapOnInternalMapUpdate.
				/// </summary>
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					var previousMap = _map;
					_map = value;
					Libraries_.UpdateMapOnInternalMapUpdate(_map);
					if (!Object.ReferenceEquals(previousMap, value))
					{
						previousMap.Dispose();
					}
				}
				/// <summary>
				/// Same swap-then-dispose sequence, but it forwards to the collection's WriteInto.
				/// Afterwards this wrapper owns value and will dispose it in Dispose.
				/// </summary>
				public void WriteInto(LoroMap value)
				{
					var previousMap = _map;
					_map = value;
					Libraries_.WriteInto(_map);
					if (!Object.ReferenceEquals(previousMap, value))
					{
						previousMap.Dispose();
					}
				}

				/// <summary>
				/// Starts from a fresh empty map with no parent.
				/// </summary>
				public LibraryArray(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
				{
				}
				/// <summary>
				/// _map must be assigned before the collection is built, because the collection
				/// receives the LoroMap property, which reads _map. The collection then registers
				/// this object as its change sink under the name "Libraries".
				/// </summary>
				public LibraryArray(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
				{
					_valuesFactory = valuesFactory;
					_scheduler = scheduler;
					_map = values;
					Libraries_ = new MapCollection<ILibrary>(LoroMap, "libraries", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
					_linkedDisposables = new CompositeDisposable();
					Libraries_.AttachChangeSink(this, "Libraries");
				}
				/// <summary>
				/// Only the collection receives the parent; this wrapper does not keep it.
				/// </summary>
				public void Connect(IParent parent)
				{
					Libraries_.Connect(parent);
				}
				/// <summary>
				/// Disposal order is linked disposables, then the collection, then the owned map,
				/// then completion of the field-change stream for its subscribers.
				/// </summary>
				public void Dispose()
				{
					_linkedDisposables.Dispose();
					Libraries_.Dispose();
					LoroMap.Dispose();
					FieldChanges.Complete(ref __fieldChanges);
				}
				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					Libraries_.OnDiff(path, diff);
				}
				/// <summary>
				/// The returned handle comes from LinkedDisposableEntry.Register over this object's
				/// composite.
				/// </summary>
				public IDisposable RegisterLinkedDisposable(IDisposable disposable)
				{
					return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				}
				/// <summary>
				/// With reusable true, CompositeDisposable.Clear disposes the registered items and
				/// leaves the composite open for new ones. With false, Dispose closes it, so later
				/// additions are disposed at once. The same flag is then passed down to the
				/// collection.
				/// </summary>
				public void ReleaseLinkedDisposables(bool reusable)
				{
					if (reusable)
					{
						_linkedDisposables!.Clear();
					}
					else
					{
						_linkedDisposables.Dispose();
					}
					Libraries_.ReleaseLinkedDisposables(reusable);
				}
				public void AttachChangeSink(IChangeSink sink, string name)
				{
					__changeSink.Attach(sink, name);
				}
				/// <summary>
				/// The sink is notified first, then subscribers receive the field name. If no one
				/// has subscribed yet, __fieldChanges is null and nothing is emitted.
				/// </summary>
				public void OnChildChanged(string name)
				{
					__changeSink.Notify();
					Volatile.Read(ref __fieldChanges)?.OnNext(name);
				}
				public IObservable<string> WhenFieldChanges
				{
					get
					{
						return FieldChanges.Observe(ref __fieldChanges);
					}
				}
				/// <summary>
				/// Drops the field name and emits one Unit for each field change.
				/// </summary>
				public IObservable<System.Reactive.Unit> WhenChangeHappens
				{
					get
					{
						return WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
					}
				}
				public Pro.Entity.Collections.IComplexCollection<ILibrary> Libraries
				{
					get
					{
						return Libraries_;
					}
				}
			}
			#endregion
			#region "LibraryItems"
			internal sealed partial class LibraryItems : IDisposable
			{
				public LoroMap LoroMap
				{ 
					get
					{
						return _map;
					}
				}
			
				public void UpdateMap(LoroMap value)
				{
					var previousMap = _map;
					_map = value;
					Items_.UpdateMap(_map);
					if (!Object.ReferenceEquals(previousMap, value))
					{
						previousMap.Dispose();
					}
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					var previousMap = _map;
					_map = value;
					Items_.UpdateMapOnInternalMapUpdate(_map);
					if (!Object.ReferenceEquals(previousMap, value))
					{
						previousMap.Dispose();
					}
				}
				public void WriteInto(LoroMap value)
				{
					var previousMap = _map;
					_map = value;
					Items_.WriteInto(_map);
					if (!Object.ReferenceEquals(previousMap, value))
					{
						previousMap.Dispose();
					}
				}

				/// <summary>
				/// Mirrors LibraryArray, but the collection sits under the "items" key and holds
				/// ILibraryItem entries.
				/// </summary>
				public LibraryItems(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
				{
				}
				public LibraryItems(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
				{
					_valuesFactory = valuesFactory;
					_scheduler = scheduler;
					_map = values;
					// As in LibraryArray, _map is set first so that LoroMap is not null here.
					// Changes are reported under the name "Items".
					Items_ = new MapCollection<ILibraryItem>(LoroMap, "items", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
					_linkedDisposables = new CompositeDisposable();
					Items_.AttachChangeSink(this, "Items");
				}
				public void Connect(IParent parent)
				{
					Items_.Connect(parent);
				}
				public void Dispose()
				{
					_linkedDisposables.Dispose();
					Items_.Dispose();
					LoroMap.Dispose();
					FieldChanges.Complete(ref __fieldChanges);
				}
				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					Items_.OnDiff(path, diff);
				}
				public IDisposable RegisterLinkedDisposable(IDisposable disposable)
				{
					return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				}
				/// <summary>
				/// Same clear-or-dispose rule as LibraryArray, then the call is passed on to the
				/// items collection.
				/// </summary>
				public void ReleaseLinkedDisposables(bool reusable)
				{
					if (reusable)
					{
						_linkedDisposables!.Clear();
					}
					else
					{
						_linkedDisposables.Dispose();
					}
					Items_.ReleaseLinkedDisposables(reusable);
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
				public IObservable<string> WhenFieldChanges
				{
					get
					{
						return FieldChanges.Observe(ref __fieldChanges);
					}
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens
				{
					get
					{
						return WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
					}
				}
				public Pro.Entity.Collections.IComplexCollection<ILibraryItem> Items
				{
					get
					{
						return Items_;
					}
				}
			}
			#endregion
			#region "ChildTypeFactory"
			internal partial class ChildTypeFactory
			{
				public ChildTypeFactory(
					ValuesFactory valuesFactory,
					IEntityScheduler scheduler
				)
				{
					_valuesFactory = valuesFactory;
					_scheduler = scheduler;
				}
				/// <summary>
				/// Switches on the string at "__tag". A plain tag and its "__2" or "__3" suffixed
				/// form build the same variant, e.g. "libraryItems__3" gives
				/// IChildType.LibraryItems. Any other tag value returns null.
				/// </summary>
				public ILibrary.Types.IChildType? CreateInstance(LoroMap map, IParent? parent = null)
				{
					return (map.Read("__tag", (entry) => entry.ToStringValue())) switch
					{
						"libraryChildren" => new IChildType.LibraryChildren(_valuesFactory, _scheduler, map, parent),
						"libraryChildren__2" => new IChildType.LibraryChildren(_valuesFactory, _scheduler, map, parent),
						"libraryItems" => new IChildType.LibraryItems(_valuesFactory, _scheduler, map, parent),
						"libraryItems__3" => new IChildType.LibraryItems(_valuesFactory, _scheduler, map, parent),
						_ => null
					};
				}
				/// <summary>
				/// The key CreateInstance switches on and CreateDefault writes.
				/// </summary>
				public string SelectionKey
				{
					get
					{
						return "__tag";
					}
				}
				/// <summary>
				/// The LibraryChildren instance is returned at once, but "__tag" is only written
				/// when the caller runs updatedPreCommitHook. That hook runs the original hook
				/// first, which may be null, and then inserts the tag. Until then, CreateInstance
				/// on this map would not find "libraryChildren".
				/// </summary>
				public ILibrary.Types.IChildType CreateDefault(LoroMap map, Action preCommitHook, IParent? parent, out Action? updatedPreCommitHook)
				{
					updatedPreCommitHook = () =>
					{
						preCommitHook?.Invoke();
						map.Insert("__tag", "libraryChildren".ToLoroValueLike());
					};
					return new ILibrary.Types.IChildType.LibraryChildren(_valuesFactory, _scheduler, map, parent);
				}
			}
			#endregion
			public partial interface IChildType : IDisposable
			{
				#region "abstractImpl"
				#region "LibraryChildren"
				internal partial class LibraryChildren : IDisposable, ILibraryChildren
				{
					public LoroMap LoroMap
					{ 
						get
						{
							return _map;
						}
					}
				
					public void UpdateMap(LoroMap value)
					{
						var previousMap = _map;
						_map = value;
						_LibraryChildren_.UpdateMap(_map);
						if (!Object.ReferenceEquals(previousMap, value))
						{
							previousMap.Dispose();
						}
					}
					public void UpdateMapOnInternalMapUpdate(LoroMap value)
					{
						var previousMap = _map;
						_map = value;
						_LibraryChildren_.UpdateMapOnInternalMapUpdate(_map);
						if (!Object.ReferenceEquals(previousMap, value))
						{
							previousMap.Dispose();
						}
					}
					public void WriteInto(LoroMap value)
					{
						var previousMap = _map;
						_map = value;
						_LibraryChildren_.WriteInto(_map);
						if (!Object.ReferenceEquals(previousMap, value))
						{
							previousMap.Dispose();
						}
					}

					/// <summary>
					/// Writes the tag up front, so a map created by the short constructor is
					/// recognised by ChildTypeFactory.CreateInstance.
					/// </summary>
					private static LoroMap InitializeMap()
					{
						var result = new LoroMap();
						result.Insert("__tag", "libraryChildren".ToLoroValueLike());
						return result;
					}

					public LibraryChildren(
						ValuesFactory valuesFactory,
						IEntityScheduler scheduler
					) : this(
						valuesFactory,
						scheduler,
						InitializeMap(),
						null
					)
					{
					}
					public LibraryChildren(
						ValuesFactory valuesFactory,
						IEntityScheduler scheduler,
						LoroMap values,
						IParent? parent = null
					)
					{
						_valuesFactory = valuesFactory;
						_scheduler = scheduler;
						_map = values;
						// The property lives under "libraryChildren" in the same map that carries
						// "__tag".
						_LibraryChildren_ = new ComplexObservableProperty<ILibrary.Types.ILibraryArray>("libraryChildren", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
					}
					public void Connect(IParent parent)
					{
						_LibraryChildren_.Connect(parent);
					}
					/// <summary>
					/// This variant has no linked-disposable composite of its own: the property is
					/// disposed first, then the owned map.
					/// </summary>
					public void Dispose()
					{
						_LibraryChildren_.Dispose();
						LoroMap.Dispose();
					}
					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
					{
						_LibraryChildren_.OnDiff(path, diff);
					}
					public void ReleaseLinkedDisposables(bool reusable)
					{
						_LibraryChildren_.ReleaseLinkedDisposables(reusable);
					}
					public IDisposable RegisterLinkedDisposable(IDisposable disposable)
					{
						// Registration goes to whichever array Value holds at the moment of the
						// call.
						return _LibraryChildren_.Value.RegisterLinkedDisposable(disposable);
					}
					public IObservable<System.Reactive.Unit> WhenChangeHappens
					{
						get
						{
							return _LibraryChildren_.WhenChangeHappens;
						}
					}
					public void AttachChangeSink(IChangeSink sink, string name)
					{
						_LibraryChildren_.AttachChangeSink(sink, name);
					}
				
					/// <summary>
					/// Skip(1) discards the first emission of the property's WhenChangeHappens.
					/// Each later emission is reported as the single field name "Value".
					/// </summary>
					public IObservable<string> WhenFieldChanges
					{
						get
						{
							return _LibraryChildren_.WhenChangeHappens.Skip(1).Select(_ => "Value");
						}
					}
					public IObservable<ILibrary.Types.ILibraryArray> WhenValueChanges
					{
						get
						{
							return _LibraryChildren_.WhenValueChanges;
						}
					}
					public ILibrary.Types.ILibraryArray Value
					{
						get
						{
							return _LibraryChildren_.Value;
						}
					}
				
					/// <summary>
					/// Forwards to the property; its change notifications reach WhenValueChanges
					/// and WhenChangeHappens.
					/// </summary>
					public void Set(ILibrary.Types.ILibraryArray value)
					{
						_LibraryChildren_.Set(value);
					}
				}
				#endregion
				#region "LibraryItems"
				internal partial class LibraryItems : IDisposable
				{
					public LoroMap LoroMap
					{ 
						get
						{
							return _map;
						}
					}
				
					public void UpdateMap(LoroMap value)
					{
						var previousMap = _map;
						_map = value;
						_LibraryItems_.UpdateMap(_map);
						if (!Object.ReferenceEquals(previousMap, value))
						{
							previousMap.Dispose();
						}
					}
					public void UpdateMapOnInternalMapUpdate(LoroMap value)
					{
						var previousMap = _map;
						_map = value;
						_LibraryItems_.UpdateMapOnInternalMapUpdate(_map);
						if (!Object.ReferenceEquals(previousMap, value))
						{
							previousMap.Dispose();
						}
					}
					public void WriteInto(LoroMap value)
					{
						var previousMap = _map;
						_map = value;
						_LibraryItems_.WriteInto(_map);
						if (!Object.ReferenceEquals(previousMap, value))
						{
							previousMap.Dispose();
						}
					}

					/// <summary>
					/// Tags the new map "libraryItems" so ChildTypeFactory maps it back to this
					/// variant.
					/// </summary>
					private static LoroMap InitializeMap()
					{
						var result = new LoroMap();
						result.Insert("__tag", "libraryItems".ToLoroValueLike());
						return result;
					}

					public LibraryItems(
						ValuesFactory valuesFactory,
						IEntityScheduler scheduler
					) : this(
						valuesFactory,
						scheduler,
						InitializeMap(),
						null
					)
					{
					}
					public LibraryItems(
						ValuesFactory valuesFactory,
						IEntityScheduler scheduler,
						LoroMap values,
						IParent? parent = null
					)
					{
						_valuesFactory = valuesFactory;
						_scheduler = scheduler;
						_map = values;
						// The property key "libraryItems" matches the tag value, and both sit in
						// the same map.
						_LibraryItems_ = new ComplexObservableProperty<ILibrary.Types.ILibraryItems>("libraryItems", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
					}
					public void Connect(IParent parent)
					{
						_LibraryItems_.Connect(parent);
					}
					public void Dispose()
					{
						_LibraryItems_.Dispose();
						LoroMap.Dispose();
					}
					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
					{
						_LibraryItems_.OnDiff(path, diff);
					}
					public void ReleaseLinkedDisposables(bool reusable)
					{
						_LibraryItems_.ReleaseLinkedDisposables(reusable);
					}
					public IDisposable RegisterLinkedDisposable(IDisposable disposable)
					{
						// Delegates to the ILibraryItems instance held by the property at call
						// time.
						return _LibraryItems_.Value.RegisterLinkedDisposable(disposable);
					}
					public IObservable<System.Reactive.Unit> WhenChangeHappens
					{
						get
						{
							return _LibraryItems_.WhenChangeHappens;
						}
					}
					public void AttachChangeSink(IChangeSink sink, string name)
					{
						_LibraryItems_.AttachChangeSink(sink, name);
					}
				
					public IObservable<string> WhenFieldChanges
					{
						get
						{
							// As in LibraryChildren, the first change emission is skipped and each
							// later one becomes "Value".
							return _LibraryItems_.WhenChangeHappens.Skip(1).Select(_ => "Value");
						}
					}
					public IObservable<ILibrary.Types.ILibraryItems> WhenValueChanges
					{
						get
						{
							return _LibraryItems_.WhenValueChanges;
						}
					}
					public ILibrary.Types.ILibraryItems Value
					{
						get
						{
							return _LibraryItems_.Value;
						}
					}
				
					public void Set(ILibrary.Types.ILibraryItems value)
					{
						_LibraryItems_.Set(value);
					}
				}
				#endregion
				#endregion
			}
		}
		#endregion
		#endregion
	}
	#endregion
}
