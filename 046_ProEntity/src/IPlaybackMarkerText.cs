using System;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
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
						public partial interface IPlaybackMarkerText : IDisposable
						{
							public partial class Types
							{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerColorThroughCaptureStatusTextTypes.cs
								internal sealed partial class Name : IDisposable
								{
									/// <summary>
									/// Diffs are ignored here; OnDiff never updates this variant.
									/// </summary>
									public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
									{
									}
									/// <summary>
									/// The default map is empty, without the "__tag" entry the
									/// ITextType.Name wrapper writes.
									/// </summary>
									public Name(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, new LoroMap() {}, null){}
									/// <summary>
									/// A constructor parent is kept: a later Connect does not
									/// replace it.
									/// </summary>
									public Name(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap map,
									IParent parent = null)
									{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = map;
									_parent = parent;
									}

									/// <summary>
									/// WriteInto, UpdateMap and UpdateMapOnInternalMapUpdate are
									/// no-ops. The constructor's map stays in LoroMap, and the map
									/// passed in is neither kept nor disposed.
									/// </summary>
									public void WriteInto(LoroMap value)
									{
									}

									public void UpdateMap(LoroMap value)
									{
									}

									public void UpdateMapOnInternalMapUpdate(LoroMap value)
									{
									}

									public LoroMap LoroMap => _map;
									/// <summary>
									/// The first parent wins; a later Connect is ignored once one
									/// is set.
									/// </summary>
									public void Connect(IParent parent)
									{
									if (_parent == null)
									{
										_parent = parent;
									}
									}
									/// <summary>
									/// Null-conditional calls let an unparented instance, or one
									/// with a null map, dispose without throwing.
									/// </summary>
									public void Dispose()
									{
									_parent?.Dispose();
									LoroMap?.Dispose();
									}
									public void ReleaseLinkedDisposables(bool reusable)
									{
									}
									/// <summary>
									/// Throws NotParentedException until a parent is set through
									/// the constructor or Connect.
									/// </summary>
									public IDisposable RegisterLinkedDisposable(IDisposable disposable)
									{
									if (_parent == null)
									throw new IParent.NotParentedException();
									return _parent.RegisterLinkedDisposable(disposable);
									}

									/// <summary>
									/// One Unit for each WhenFieldChanges notification.
									/// </summary>
									public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
								}
#endif
								internal sealed partial class Time : IDisposable
								{
#if LEGACY_ENTITY_GENERATION // built in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerTextTickerAndVisibilityLinkTypes.cs with the change-sink members
									public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
									{
									}
									public Time(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, new LoroMap() {}, null){}
									public Time(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap map,
									IParent parent = null)
									{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = map;
									_parent = parent;
									}

									public void WriteInto(LoroMap value)
									{
									}
#endif

									public void UpdateMap(LoroMap value)
									{
									}

									public void UpdateMapOnInternalMapUpdate(LoroMap value)
									{
									}

									public LoroMap LoroMap => _map;
#if LEGACY_ENTITY_GENERATION // built in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerTextTickerAndVisibilityLinkTypes.cs with the change-sink members
									public void Connect(IParent parent)
									{
									if (_parent == null)
									{
										_parent = parent;
									}
									}
									public void Dispose()
									{
									_parent?.Dispose();
									LoroMap?.Dispose();
									}
									public void ReleaseLinkedDisposables(bool reusable)
									{
									}
									public IDisposable RegisterLinkedDisposable(IDisposable disposable)
									{
									if (_parent == null)
									throw new IParent.NotParentedException();
									return _parent.RegisterLinkedDisposable(disposable);
									}

									public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
#endif
								}

								public partial interface ITextType : IDisposable
								{
									internal partial class Name : IDisposable
									{
										/// <summary>
										/// Backing map for the "name" entry. It is owned here and
										/// disposed on swap and in Dispose.
										/// </summary>
										public LoroMap LoroMap => _map;
										/// <summary>
										/// The property moves to the new map before the old one is
										/// disposed. Passing the map already held leaves it alive.
										/// </summary>
										public void UpdateMap(LoroMap value)
										{
											var old = _map;
											_map = value;
											_Name_.UpdateMap(_map);
											if ((object)old != value)
											    old.Dispose();
										}

										/// <summary>
										/// Same swap-then-dispose rule for internal map updates.
										/// </summary>
										public void UpdateMapOnInternalMapUpdate(LoroMap value)
										{
											var old = _map;
											_map = value;
											_Name_.UpdateMapOnInternalMapUpdate(_map);
											if ((object)old != value)
											    old.Dispose();
										}

										/// <summary>
										/// Same rule; the name value is written into the new map.
										/// </summary>
										public void WriteInto(LoroMap value)
										{
											var old = _map;
											_map = value;
											_Name_.WriteInto(_map);
											if ((object)old != value)
											    old.Dispose();
										}

										/// <summary>
										/// The "__tag" value equals the property key "name". Keep
										/// the two in step.
										/// </summary>
										static LoroMap InitializeMap()
										{
											LoroMap map = new LoroMap();
											map.Insert("__tag", "name".ToLoroValueLike());
											return map;
										}
										/// <summary>
										/// Unparented wrapper over a fresh map tagged "name".
										/// </summary>
										public Name(ValuesFactory valuesFactory, IEntityScheduler scheduler)
										: this(valuesFactory, scheduler, InitializeMap(), null){}
										public Name(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values,
										IParent parent = null)
										{
											_valuesFactory = valuesFactory;
											_scheduler = scheduler;
											_map = values;
											_Name_ = new ComplexObservableProperty<IName>("name",
											LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
										}

										public void Connect(IParent parent)
										{
											_Name_.Connect(parent);
										}
										/// <summary>
										/// Disposes the property before its map.
										/// </summary>
										public void Dispose()
										{
											_Name_.Dispose();
											LoroMap.Dispose();
										}
										public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
										{
											_Name_.OnDiff(path, diff);
										}

										public void ReleaseLinkedDisposables(bool reusable)
										{
											_Name_.ReleaseLinkedDisposables(reusable);
										}
										public IDisposable RegisterLinkedDisposable(IDisposable disposable)
										{
											return _Name_.Value.RegisterLinkedDisposable(disposable);
										}

										public IObservable<Unit> WhenChangeHappens => _Name_.WhenChangeHappens;
										public void AttachChangeSink(IChangeSink sink, string name) =>
										_Name_.AttachChangeSink(sink, name);
										/// <summary>
										/// The first change notification is skipped. Later ones
										/// report field "Value".
										/// </summary>
										public IObservable<string> WhenFieldChanges => _Name_.WhenChangeHappens.Skip(1).Select(_ => "Value");
										public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName> WhenValueChanges => _Name_.WhenValueChanges;
										public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName Value => _Name_.Value;
										public void Set(IName value)
										{
											_Name_.Set(value);
										}
									}
									internal partial class Time : IDisposable
									{
										/// <summary>
										/// Backing map for the "time" entry, owned by this wrapper.
										/// </summary>
										public LoroMap LoroMap => _map;
										/// <summary>
										/// The property is re-pointed before the old map is
										/// disposed. The identity check keeps the current map when
										/// it is passed again.
										/// </summary>
										public void UpdateMap(LoroMap value)
										{
											var old = _map;
											_map = value;
											_Time_.UpdateMap(_map);
											if ((object)old != value)
											    old.Dispose();
										}

										/// <summary>
										/// Same rule as UpdateMap, for internal updates.
										/// </summary>
										public void UpdateMapOnInternalMapUpdate(LoroMap value)
										{
											var old = _map;
											_map = value;
											_Time_.UpdateMapOnInternalMapUpdate(_map);
											if ((object)old != value)
											    old.Dispose();
										}

										/// <summary>
										/// Same rule; the time value is written into the new map.
										/// </summary>
										public void WriteInto(LoroMap value)
										{
											var old = _map;
											_map = value;
											_Time_.WriteInto(_map);
											if ((object)old != value)
											    old.Dispose();
										}

										/// <summary>
										/// Tag and property key are both "time"; change them
										/// together.
										/// </summary>
										static LoroMap InitializeMap()
										{
											LoroMap map = new LoroMap();
											map.Insert("__tag", "time".ToLoroValueLike());
											return map;
										}
										/// <summary>
										/// Unparented wrapper over a fresh map tagged "time".
										/// </summary>
										public Time(ValuesFactory valuesFactory, IEntityScheduler scheduler)
										: this(valuesFactory, scheduler, InitializeMap(), null){}
										public Time(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values,
										IParent parent = null)
										{
											_valuesFactory = valuesFactory;
											_scheduler = scheduler;
											_map = values;
											_Time_ = new ComplexObservableProperty<ITime>("time",
											LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
										}

										public void Connect(IParent parent)
										{
											_Time_.Connect(parent);
										}
										/// <summary>
										/// The property is released before the map.
										/// </summary>
										public void Dispose()
										{
											_Time_.Dispose();
											LoroMap.Dispose();
										}
										public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
										{
											_Time_.OnDiff(path, diff);
										}

										public void ReleaseLinkedDisposables(bool reusable)
										{
											_Time_.ReleaseLinkedDisposables(reusable);
										}
										public IDisposable RegisterLinkedDisposable(IDisposable disposable)
										{
											return _Time_.Value.RegisterLinkedDisposable(disposable);
										}

										public IObservable<Unit> WhenChangeHappens => _Time_.WhenChangeHappens;
										public void AttachChangeSink(IChangeSink sink, string name) =>
										_Time_.AttachChangeSink(sink, name);
										/// <summary>
										/// Skip(1) drops the first change notification. Each later
										/// one names field "Value".
										/// </summary>
										public IObservable<string> WhenFieldChanges => _Time_.WhenChangeHappens.Skip(1).Select(_ => "Value");
										public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime> WhenValueChanges => _Time_.WhenValueChanges;
										public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime Value => _Time_.Value;
										public void Set(ITime value)
										{
											_Time_.Set(value);
										}
									}
								}

#if LEGACY_ENTITY_GENERATION // factory of another generation (ValuesFactory property, preCommitHook field); ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerTextTickerAndVisibilityLinkTypes.cs builds TextTypeFactory
								internal partial class TextTypeFactory
								{
									/// <summary>
									/// Shares the values factory's scheduler. preCommitHook may be
									/// left null.
									/// </summary>
									public TextTypeFactory(ValuesFactory valuesFactory, Action preCommitHook = null)
									{
										ValuesFactory = valuesFactory;
										_scheduler = valuesFactory._scheduler;
										this.preCommitHook = preCommitHook;
									}
								}
#endif
							}
						}
					}
				}
			}
		}
	}
}
