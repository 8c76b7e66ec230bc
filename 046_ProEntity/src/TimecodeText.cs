/*
 * Keeps one ITimecodeText under "spn_value" in a LoroMap this instance owns, by way of a
 * ComplexObservableProperty. Reads, Set, diffs, change sinks and the change streams are answered
 * by that property. Linked disposables are registered on the ITimecodeText it currently holds. The
 * three map-changing methods move the property to the new map before disposing the old one. They
 * skip disposal when the incoming map is the same object as the one already held.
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
							internal partial class TimecodeText : IDisposable
							{
								public LoroMap LoroMap => _map;
								/// <summary>
								/// Example: with P held, UpdateMap(Q) gives Q to the property and
								/// then disposes P. UpdateMap(P) keeps P, because the references
								/// match.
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
								/// The tag value and the property key are both "spn_value"; change
								/// them together.
								/// </summary>
								static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									map.Insert("__tag", "spn_value".ToLoroValueLike());
									return map;
								}
								public TimecodeText(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, InitializeMap(), null){}
								/// <summary>
								/// The property receives LoroMap, which returns _map, so _map is
								/// set first. Any parent passed here goes to the property.
								/// </summary>
								public TimecodeText(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values,IParent parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = values;
									_Value_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText>("spn_value", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
								}
								public void Connect(IParent parent)
								{
									_Value_.Connect(parent);
								}
								/// <summary>
								/// The property is disposed first, then whichever map is current.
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
								/// This goes through Value, so an ITimecodeText must be present,
								/// and registration goes to that object.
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
								/// The first change notification is skipped. Each later one reports
								/// field "Value".
								/// </summary>
								public IObservable<string> WhenFieldChanges => _Value_.WhenChangeHappens.Skip(1).Select(_ => "Value");
								public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText> WhenValueChanges => _Value_.WhenValueChanges;
								public ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText Value => _Value_.Value;
								public void Set(ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText value)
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
