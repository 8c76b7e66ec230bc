/*
 * Stores an int under "spn_value" in an owned LoroMap through one SimpleScalarObservableProperty,
 * and routes reads, writes and notifications through it. Incoming diffs, change sinks and
 * linked-disposable calls reach the property unchanged. UpdateMap, UpdateMapOnInternalMapUpdate
 * and WriteInto each swap the held map the same way: the property is given the new map, and only
 * then is the previous map disposed. The previous map is kept alive only when it is the same
 * reference as the new one.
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
							internal partial class CaptureStatusColor : IDisposable
							{
								public LoroMap LoroMap => _map;
								/// <summary>
								/// Example: with map M held, UpdateMap(N) points the property at N
								/// and then disposes M. UpdateMap(M) keeps M, because the reference
								/// check finds the same object.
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
								/// The default map is tagged "spn_value", matching the property
								/// key.
								/// </summary>
								static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									map.Insert("__tag", "spn_value".ToLoroValueLike());
									return map;
								}
								public CaptureStatusColor(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, InitializeMap(), null){}
								/// <summary>
								/// The property receives LoroMap, which reads _map, so the
								/// assignment to _map must come first.
								/// </summary>
								public CaptureStatusColor(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values,IParent parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = values;
									_Value_ = new SimpleScalarObservableProperty<int>("spn_value", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
								}
								public void Connect(IParent parent)
								{
									_Value_.Connect(parent);
								}
								/// <summary>
								/// The property is released before the map it was built on; only
								/// the current map is disposed here.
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
								/// Skip(1) drops the first change notification. Later notifications
								/// each name field "Value".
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
