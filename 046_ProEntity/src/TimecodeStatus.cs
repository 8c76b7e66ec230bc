/*
 * Holds a float under "spn_value" in an owned LoroMap through one SimpleScalarObservableProperty.
 * Value, Set, the change streams, diffs, change sinks and linked disposables are all forwarded to
 * that property. Each of UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto stores the incoming
 * map and gives it to the property. The map held before is then disposed, unless it is the same
 * object as the one passed in.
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
							internal partial class TimecodeStatus : IDisposable
							{
								public LoroMap LoroMap => _map;
								/// <summary>
								/// Example: holding X, UpdateMap(Y) re-points the property to Y and
								/// then disposes X. UpdateMap(X) keeps X, because the (object) cast
								/// checks identity.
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
								/// The "__tag" value equals the property key "spn_value"; keep them
								/// in step.
								/// </summary>
								static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									map.Insert("__tag", "spn_value".ToLoroValueLike());
									return map;
								}
								public TimecodeStatus(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, InitializeMap(), null){}
								/// <summary>
								/// _map is assigned first, because the property is built from the
								/// LoroMap getter, which reads _map. The parent goes only to the
								/// property.
								/// </summary>
								public TimecodeStatus(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values,IParent parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = values;
									_Value_ = new SimpleScalarObservableProperty<float>("spn_value", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
								}
								public void Connect(IParent parent)
								{
									_Value_.Connect(parent);
								}
								/// <summary>
								/// The property is released, then the current map.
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
								/// Skip(1) drops the first change notification. Three notifications
								/// produce two "Value" strings.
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
