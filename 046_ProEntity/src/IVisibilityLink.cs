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
						public partial interface IVisibilityLink : IDisposable
						{
							public partial class Types
							{
								/// <summary>
								/// The nested Types class declares no members.
								/// </summary>
								public partial interface ICondition : IDisposable
								{
									public partial class Types {
									}
								}

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerTextTickerAndVisibilityLinkTypes.cs
								internal sealed partial class Condition : IDisposable
								{
									/// <summary>
									/// Diffs are ignored; OnDiff never updates the condition.
									/// </summary>
									public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
									{
									}
									/// <summary>
									/// The default map is empty and carries no "__tag" entry.
									/// </summary>
									public Condition(ValuesFactory valuesFactory, IEntityScheduler scheduler)
									: this(valuesFactory, scheduler, new LoroMap() {}, null){}
									public Condition(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap map,
									IParent parent = null)
									{
									_valuesFactory = valuesFactory;
									_scheduler = scheduler;
									_map = map;
									_parent = parent;
									}

									/// <summary>
									/// WriteInto and both update calls are no-ops, so LoroMap stays
									/// the constructor's map.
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
									/// The first parent sticks; later Connect calls are ignored.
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
									_parent = null;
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
