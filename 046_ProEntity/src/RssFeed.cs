/*
 * Holds one Property<IRss, RssFactory> under "spn_value" in an owned LoroMap through a
 * ComplexObservableProperty. Diffs, Set, reads, change sinks and notifications are forwarded to
 * that property. Linked disposables go to the value object it holds. UpdateMap,
 * UpdateMapOnInternalMapUpdate and WriteInto store the incoming map and re-point the property to
 * it, then dispose the previously held map, unless it is the very same object.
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
							internal partial class RssFeed : IDisposable
							{
								public LoroMap LoroMap => _map;
								/// <summary>
								/// Example: with map P held, UpdateMap(Q) re-points the property
								/// and then disposes P. UpdateMap(P) keeps P, because old and new
								/// are the same reference.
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
								/// The tag value equals the property key "spn_value"; keep them
								/// identical.
								/// </summary>
								static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									map.Insert("__tag", "spn_value".ToLoroValueLike());
									return map;
								}
								public RssFeed(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, InitializeMap(), null){}
								/// <summary>
								/// The property takes LoroMap, which reads _map, so _map has to be
								/// assigned first.
								/// </summary>
								public RssFeed(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values,IParent parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = values;
									_Value_ = new ComplexObservableProperty<Property<IRss, RssFactory>>("spn_value", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
								}
								public void Connect(IParent parent)
								{
									_Value_.Connect(parent);
								}
								/// <summary>
								/// Disposes the property, then the map held at that point.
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
								/// <summary>
								/// This goes through Value, so registration lands on the held RSS
								/// property and needs a value to be present.
								/// </summary>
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
								/// The first change notification is skipped; each later one reports
								/// "Value".
								/// </summary>
								public IObservable<string> WhenFieldChanges => _Value_.WhenChangeHappens.Skip(1).Select(_ => "Value");
								public IObservable<Property<IRss, RssFactory>> WhenValueChanges => _Value_.WhenValueChanges;
								public Property<IRss, RssFactory> Value => _Value_.Value;
								public void Set(Property<IRss, RssFactory> value)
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
