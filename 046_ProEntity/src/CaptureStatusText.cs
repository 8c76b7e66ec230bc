/*
 * Keeps one ICaptureStatusText value under "spn_value" in an owned LoroMap by way of a
 * ComplexObservableProperty. Every read, write, diff, notification and sink passes through that
 * property. Linked disposables go one level deeper, to the value object the property currently
 * holds. Swapping maps through UpdateMap, UpdateMapOnInternalMapUpdate or WriteInto re-points the
 * property and then disposes the old map, except when the same map object is passed in.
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
							internal partial class CaptureStatusText : IDisposable
							{
								public LoroMap LoroMap => _map;
								/// <summary>
								/// The new map is stored and handed to the property before the old
								/// one is disposed. Passing the held map again leaves it
								/// undisposed.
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
								/// The "__tag" value must stay equal to the property key
								/// "spn_value".
								/// </summary>
								static LoroMap InitializeMap()
								{
									LoroMap map = new LoroMap();
									map.Insert("__tag", "spn_value".ToLoroValueLike());
									return map;
								}
								public CaptureStatusText(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, InitializeMap(), null){}
								/// <summary>
								/// _map is set before the property is created, because the LoroMap
								/// getter it receives returns _map.
								/// </summary>
								public CaptureStatusText(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values,IParent parent = null)
								{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = values;
									_Value_ = new ComplexObservableProperty<ICaptureStatusText>("spn_value", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
								}
								public void Connect(IParent parent)
								{
									_Value_.Connect(parent);
								}
								/// <summary>
								/// Property first, then the map held at that moment.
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
								/// Registration goes to the ICaptureStatusText now in Value, not to
								/// the property, so a value must be present when this is called.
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
								public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText> WhenValueChanges => _Value_.WhenValueChanges;
								public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText Value => _Value_.Value;
								public void Set(ICaptureStatusText value)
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
