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
						public partial interface ITicker : IDisposable
						{
							public partial class Types
							{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerTextTickerAndVisibilityLinkTypes.cs
								internal sealed partial class FileType : IDisposable
								{
									/// <summary>
									/// Diffs are ignored here; OnDiff never changes this ticker
									/// variant.
									/// </summary>
									public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
									{
									}
									/// <summary>
									/// The default map starts empty and untagged.
									/// </summary>
									public FileType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, new LoroMap() {}, null){}
									/// <summary>
									/// A parent passed here is kept; Connect will not replace it.
									/// </summary>
									public FileType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap map,
									IParent parent = null)
									{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = map;
									_parent = parent;
									}

									/// <summary>
									/// WriteInto and both map-update calls are no-ops. The
									/// constructor's map stays in LoroMap, and maps passed in are
									/// neither stored nor disposed.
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
									/// The first parent is kept and later parents are ignored.
									/// </summary>
									public void Connect(IParent parent)
									{
									if (_parent == null)
									{
										_parent = parent;
									}
									}
									/// <summary>
									/// Null-conditional, so a missing parent or map does not throw
									/// on Dispose.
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
									/// Throws NotParentedException until a parent is set.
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

								/// <summary>
								/// The nested Types class declares no members.
								/// </summary>
								public partial interface IRssType : IDisposable
								{
									public partial class Types {
									}
								}

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerTextTickerAndVisibilityLinkTypes.cs
								internal sealed partial class RssType : IDisposable
								{
									/// <summary>
									/// Diffs are ignored, as for FileType.
									/// </summary>
									public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
									{
									}
									/// <summary>
									/// Empty, untagged default map.
									/// </summary>
									public RssType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, new LoroMap() {}, null){}
									public RssType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap map,
									IParent parent = null)
									{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = map;
									_parent = parent;
									}

									/// <summary>
									/// All three map calls are no-ops; the constructor's map is the
									/// one kept.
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
									/// The first parent wins.
									/// </summary>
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
									/// <summary>
									/// Throws NotParentedException while no parent is set.
									/// </summary>
									public IDisposable RegisterLinkedDisposable(IDisposable disposable)
									{
									if (_parent == null)
									throw new IParent.NotParentedException();
									return _parent.RegisterLinkedDisposable(disposable);
									}

									public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
								}
								internal sealed partial class TextType : IDisposable
								{
									/// <summary>
									/// Diffs are ignored for the text variant too.
									/// </summary>
									public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
									{
									}
									/// <summary>
									/// Empty, untagged default map.
									/// </summary>
									public TextType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, new LoroMap() {}, null){}
									public TextType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap map,
									IParent parent = null)
									{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = map;
									_parent = parent;
									}

									/// <summary>
									/// The map calls do nothing; LoroMap keeps the constructor's
									/// map.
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
									/// Only the first parent is kept.
									/// </summary>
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
									/// <summary>
									/// Throws NotParentedException without a parent.
									/// </summary>
									public IDisposable RegisterLinkedDisposable(IDisposable disposable)
									{
									if (_parent == null)
									throw new IParent.NotParentedException();
									return _parent.RegisterLinkedDisposable(disposable);
									}

									public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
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
