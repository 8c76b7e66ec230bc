/*
 * Owns a LoroMap that carries one float under "spn_value" and forwards its members to a single
 * StandardScalarObservableProperty built over that map. Value, Set, the change streams, diffs,
 * change sinks and linked disposables are all answered by the property. The map can be replaced
 * through UpdateMap, UpdateMapOnInternalMapUpdate or WriteInto. Each of them re-points the
 * property first and then frees the map it held before, unless that map is the one being passed
 * in.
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
							internal partial class AutoAdvanceTimeRemaining : IDisposable
							{
								public LoroMap LoroMap => _map;
								/// <summary>
								/// If the map passed in is the one already held, the identity check
								/// skips disposal, so that map stays usable. Any other map held
								/// before is disposed after the property has moved.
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
								/// Tag and key are both "spn_value"; keep them identical.
								/// </summary>
								static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									map.Insert("__tag", "spn_value".ToLoroValueLike());
									return map;
								}
								public AutoAdvanceTimeRemaining(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, InitializeMap(), null){}
								/// <summary>
								/// The LoroMap getter reads _map, so _map has to be set before the
								/// property is constructed. A parent passed here goes to the
								/// property, and Connect can pass one later.
								/// </summary>
								public AutoAdvanceTimeRemaining(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values,IParent parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = values;
									_Value_ = new StandardScalarObservableProperty<float>("spn_value", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
								}
								public void Connect(IParent parent)
								{
									_Value_.Connect(parent);
								}
								/// <summary>
								/// The property is disposed first, then the map currently held.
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
									return _Value_.RegisterLinkedDisposable(disposable);
								}

								public IObservable<Unit> WhenChangeHappens => _Value_.WhenChangeHappens;
								public void AttachChangeSink(IChangeSink sink, string name)
								{
									_Value_.AttachChangeSink(sink, name);
								}
								/// <summary>
								/// Skip(1) drops the first change notification. Each later one maps
								/// to the field name "Value".
								/// </summary>
								public IObservable<string> WhenFieldChanges => _Value_.WhenChangeHappens.Skip(1).Select(_ => "Value");
								public IObservable<float> WhenValueChanges => _Value_.WhenValueChanges;
								public float Value => _Value_.Value;
								public void Set(float value)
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
