/*
 * Stores an int under "spn_value" in a LoroMap owned by this instance, through a
 * StandardScalarObservableProperty. Reads, Set, change streams, diffs and change sinks are
 * delegated to that property. The three map-changing methods follow one sequence: record the new
 * map, pass it to the property, and dispose the old map when it is a different object. Dispose
 * releases the property and then the map that is current at the time.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Key = Pro.Loro.Key;
namespace Pro.Entity;

public partial interface ISlide
{
	public partial class Types
	{
		public partial interface IElement
		{
			public partial class Types
			{
				public partial interface IDataLink
				{
					public partial class Types
					{
						public partial interface IPropertyType
						{
							internal partial class SlideCount : IDisposable
							{
								public LoroMap LoroMap => _map;
								/// <summary>
								/// Example: holding A, UpdateMap(B) gives B to the property and
								/// disposes A. UpdateMap(A) keeps A, because the (object) cast
								/// compares references.
								/// </summary>
								public void UpdateMap(LoroMap value)
								{
									var old = _map;
									_map = value;
									_Value_.UpdateMap(_map);
									if ((object)old != value)
									    old.Dispose();
								}
								public void UpdateMapOnInternalMapUpdate(LoroMap value)
								{
									var old = _map;
									_map = value;
									_Value_.UpdateMapOnInternalMapUpdate(_map);
									if ((object)old != value)
									    old.Dispose();
								}
								public void WriteInto(LoroMap value)
								{
									var old = _map;
									_map = value;
									_Value_.WriteInto(_map);
									if ((object)old != value)
									    old.Dispose();
								}
								/// <summary>
								/// The default "__tag" is "spn_value", the same string as the
								/// property key; change both together.
								/// </summary>
								static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									map.Insert("__tag", "spn_value".ToLoroValueLike());
									return map;
								}
								public SlideCount(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, InitializeMap(), null){}
								/// <summary>
								/// Because the LoroMap getter reads _map, the assignment to _map
								/// must come before the property is constructed. The parent goes
								/// only to the property.
								/// </summary>
								public SlideCount(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values,IParent parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = values;
									_Value_ = new StandardScalarObservableProperty<int>("spn_value", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
								}
								public void Connect(IParent parent)
								{
									_Value_.Connect(parent);
								}
								/// <summary>
								/// Only the current map is disposed here. Earlier ones were
								/// disposed during swaps.
								/// </summary>
								public void Dispose()
								{
									_Value_.Dispose();
									LoroMap.Dispose();
								}
								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
								{
									_Value_.OnDiff(path, diff);
								}
								public void ReleaseLinkedDisposables(bool reusable)
								{
									_Value_.ReleaseLinkedDisposables(reusable);
								}
								public IDisposable RegisterLinkedDisposable(IDisposable disposable)
								{
									return _Value_.Value.RegisterLinkedDisposable(disposable);
								}

								public IObservable<Unit> WhenChangeHappens => _Value_.WhenChangeHappens;
								public void AttachChangeSink(IChangeSink sink, string name)
								{
									_Value_.AttachChangeSink(sink, name);
								}
								/// <summary>
								/// Skip(1) drops the first change notification. Three notifications
								/// yield two "Value" strings.
								/// </summary>
								public IObservable<string> WhenFieldChanges => _Value_.WhenChangeHappens.Skip(1).Select(_ => "Value");
								public IObservable<int> WhenValueChanges => _Value_.WhenValueChanges;
								public int Value => _Value_.Value;
								public void Set(int value)
								{
									_Value_.Set(value);
								}
							}
						}
					}
				}
			}
		}
	}
}
