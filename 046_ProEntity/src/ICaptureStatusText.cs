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
						public partial interface ICaptureStatusText : IDisposable
						{
							public partial class Types
							{
#if LEGACY_ENTITY_GENERATION // built in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerColorThroughCaptureStatusTextTypes.cs with the change-sink members
								internal sealed partial class ElapsedTime : IDisposable
								{
									/// <summary>
									/// Diffs are ignored here, so remote edits never reach this
									/// variant through OnDiff.
									/// </summary>
									public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
									{
									}
									/// <summary>
									/// The default map starts empty, without the "__tag" entry that
									/// the ITextType.ElapsedTime wrapper writes.
									/// </summary>
									public ElapsedTime(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, new LoroMap() {}, null){}
									/// <summary>
									/// A parent given here takes precedence: a later Connect does
									/// not replace it.
									/// </summary>
									public ElapsedTime(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap map,
									IParent parent = null)
									{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = map;
									_parent = parent;
									}

									/// <summary>
									/// WriteInto, UpdateMap and UpdateMapOnInternalMapUpdate do
									/// nothing. LoroMap keeps returning the map given to the
									/// constructor, and the map passed in is neither stored nor
									/// disposed.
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
									/// Only the first parent is kept. Once one is set, whether here
									/// or in the constructor, later calls are ignored.
									/// </summary>
									public void Connect(IParent parent)
									{
									if (_parent == null)
									{
										_parent = parent;
									}
									}
									/// <summary>
									/// Both calls are null-conditional, so an instance with no
									/// parent, or built with a null map, disposes without throwing.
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
									/// Needs a parent. Before one is set by the constructor or
									/// Connect, this throws NotParentedException instead of
									/// registering.
									/// </summary>
									public IDisposable RegisterLinkedDisposable(IDisposable disposable)
									{
									if (_parent == null)
									throw new IParent.NotParentedException();
									return _parent.RegisterLinkedDisposable(disposable);
									}

									/// <summary>
									/// Emits one Unit for each field-name notification from
									/// WhenFieldChanges.
									/// </summary>
									public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
								}
								internal sealed partial class StatusText : IDisposable
								{
									public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
									{
									}
									public StatusText(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, new LoroMap() {}, null){}
									public StatusText(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap map,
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

									public void UpdateMap(LoroMap value)
									{
									}

									public void UpdateMapOnInternalMapUpdate(LoroMap value)
									{
									}

									public LoroMap LoroMap => _map;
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
								}
#endif

								public partial interface ITextType : IDisposable
								{
									internal partial class ElapsedTime : IDisposable
									{
										/// <summary>
										/// Backing map for the "elapsed_time" entry. It is owned
										/// here and disposed on swap and in Dispose.
										/// </summary>
										public LoroMap LoroMap => _map;
										/// <summary>
										/// The wrapped property is moved to the new map before the
										/// old one is disposed. Passing the current map again skips
										/// the disposal.
										/// </summary>
										public void UpdateMap(LoroMap value)
										{
											var old = _map;
											_map = value;
											_ElapsedTime_.UpdateMap(_map);
											if ((object)old != value)
											    old.Dispose();
										}

										/// <summary>
										/// Same swap-then-dispose rule, on the internal-update
										/// path.
										/// </summary>
										public void UpdateMapOnInternalMapUpdate(LoroMap value)
										{
											var old = _map;
											_map = value;
											_ElapsedTime_.UpdateMapOnInternalMapUpdate(_map);
											if ((object)old != value)
											    old.Dispose();
										}

										/// <summary>
										/// Same rule; the elapsed-time value is written into the
										/// new map.
										/// </summary>
										public void WriteInto(LoroMap value)
										{
											var old = _map;
											_map = value;
											_ElapsedTime_.WriteInto(_map);
											if ((object)old != value)
											    old.Dispose();
										}

										/// <summary>
										/// The "__tag" value and the property key are both
										/// "elapsed_time". Keep them identical.
										/// </summary>
										static LoroMap InitializeMap()
										{
											LoroMap map = new LoroMap();
											map.Insert("__tag", "elapsed_time".ToLoroValueLike());
											return map;
										}
										/// <summary>
										/// Unparented wrapper over a fresh map tagged
										/// "elapsed_time".
										/// </summary>
										public ElapsedTime(ValuesFactory valuesFactory, IEntityScheduler scheduler)
										: this(valuesFactory, scheduler, InitializeMap(), null){}
										public ElapsedTime(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values,
										IParent parent = null)
										{
											_valuesFactory = valuesFactory;
											_scheduler = scheduler;
											_map = values;
											_ElapsedTime_ = new ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime>("elapsed_time",
											LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
										}

										public void Connect(IParent parent)
										{
											_ElapsedTime_.Connect(parent);
										}
										/// <summary>
										/// The property is disposed before the map it reads from.
										/// </summary>
										public void Dispose()
										{
											_ElapsedTime_.Dispose();
											LoroMap.Dispose();
										}
										public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
										{
											_ElapsedTime_.OnDiff(path, diff);
										}

										public void ReleaseLinkedDisposables(bool reusable)
										{
											_ElapsedTime_.ReleaseLinkedDisposables(reusable);
										}
										public IDisposable RegisterLinkedDisposable(IDisposable disposable)
										{
											return _ElapsedTime_.Value.RegisterLinkedDisposable(disposable);
										}

										public IObservable<Unit> WhenChangeHappens => _ElapsedTime_.WhenChangeHappens;
										public void AttachChangeSink(IChangeSink sink, string name) =>
										_ElapsedTime_.AttachChangeSink(sink, name);
										/// <summary>
										/// The first change notification is skipped. Later ones all
										/// report field "Value".
										/// </summary>
										public IObservable<string> WhenFieldChanges => _ElapsedTime_.WhenChangeHappens.Skip(1).Select(_ => "Value");
										public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime> WhenValueChanges => _ElapsedTime_.WhenValueChanges;
										public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime Value => _ElapsedTime_.Value;
										public void Set(global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime value)
										{
											_ElapsedTime_.Set(value);
										}
									}
									internal partial class StatusText : IDisposable
									{
										/// <summary>
										/// Backing map for the "status_text" entry, owned by this
										/// wrapper.
										/// </summary>
										public LoroMap LoroMap => _map;
										/// <summary>
										/// The property is re-pointed first, then the old map is
										/// disposed unless it is the same object as the new one.
										/// </summary>
										public void UpdateMap(LoroMap value)
										{
											var old = _map;
											_map = value;
											_StatusText_.UpdateMap(_map);
											if ((object)old != value)
											    old.Dispose();
										}

										/// <summary>
										/// Same rule as UpdateMap, via internal updates.
										/// </summary>
										public void UpdateMapOnInternalMapUpdate(LoroMap value)
										{
											var old = _map;
											_map = value;
											_StatusText_.UpdateMapOnInternalMapUpdate(_map);
											if ((object)old != value)
											    old.Dispose();
										}

										/// <summary>
										/// Same rule; the status text is written into the new map.
										/// </summary>
										public void WriteInto(LoroMap value)
										{
											var old = _map;
											_map = value;
											_StatusText_.WriteInto(_map);
											if ((object)old != value)
											    old.Dispose();
										}

										/// <summary>
										/// Tag and property key are both "status_text"; change them
										/// together.
										/// </summary>
										static LoroMap InitializeMap()
										{
											LoroMap map = new LoroMap();
											map.Insert("__tag", "status_text".ToLoroValueLike());
											return map;
										}
										/// <summary>
										/// Unparented wrapper over a fresh map tagged
										/// "status_text".
										/// </summary>
										public StatusText(ValuesFactory valuesFactory, IEntityScheduler scheduler)
										: this(valuesFactory, scheduler, InitializeMap(), null){}
										public StatusText(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values,
										IParent parent = null)
										{
											_valuesFactory = valuesFactory;
											_scheduler = scheduler;
											_map = values;
											_StatusText_ = new ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText>("status_text",
											LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
										}

										public void Connect(IParent parent)
										{
											_StatusText_.Connect(parent);
										}
										/// <summary>
										/// Property first, then its map.
										/// </summary>
										public void Dispose()
										{
											_StatusText_.Dispose();
											LoroMap.Dispose();
										}
										public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
										{
											_StatusText_.OnDiff(path, diff);
										}

										public void ReleaseLinkedDisposables(bool reusable)
										{
											_StatusText_.ReleaseLinkedDisposables(reusable);
										}
										public IDisposable RegisterLinkedDisposable(IDisposable disposable)
										{
											return _StatusText_.Value.RegisterLinkedDisposable(disposable);
										}

										public IObservable<Unit> WhenChangeHappens => _StatusText_.WhenChangeHappens;
										public void AttachChangeSink(IChangeSink sink, string name) =>
										_StatusText_.AttachChangeSink(sink, name);
										/// <summary>
										/// Skip(1) drops the first change notification. Each later
										/// one names field "Value".
										/// </summary>
										public IObservable<string> WhenFieldChanges => _StatusText_.WhenChangeHappens.Skip(1).Select(_ => "Value");
										public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText> WhenValueChanges => _StatusText_.WhenValueChanges;
										public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText Value => _StatusText_.Value;
										public void Set(global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText value)
										{
											_StatusText_.Set(value);
										}
									}
								}

#if LEGACY_ENTITY_GENERATION // another constructor shape (reads a scheduler the value factory does not have); the built factory is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerColorThroughCaptureStatusTextTypes.cs
								internal partial class TextTypeFactory
								{
									/// <summary>
									/// The scheduler is taken from the values factory, so both use
									/// the same one. preCommitHook is optional and defaults to
									/// null.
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
