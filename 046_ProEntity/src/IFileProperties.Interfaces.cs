namespace Pro.Entity
{
	public partial interface IFileProperties : IEntity, System.IDisposable
	{
		Properties.IObservableProperty<Url> LocalUrl { get; }
		Properties.IComplexObservableProperty<IFileProperties.Types.IRemoteProperties> RemoteProperties { get; }

		public partial class Types
		{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IFileProperties.cs
			internal sealed class RemoteProperties : IFileProperties.Types.IRemoteProperties, IEntity, System.IDisposable, IInternalEntity, IDiffReceiver, Properties.IReceiveMapUpdates, IWhenChangeHappensSource
			{
				private Loro.LoroMap _map;
				private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

				public Loro.LoroMap LoroMap => _map;

				public void UpdateMap(Loro.LoroMap value)
				{
					// Keep the reference before forwarding so LoroMap and the child property point
					// at the same map.
					_map = value;
					Procontent_.UpdateMap(_map);
				}

				public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
				{
					// Same swap as UpdateMap, but the child is told through its internal-update
					// path, so nested entities can tell a replacement from a direct one.
					_map = value;
					Procontent_.UpdateMapOnInternalMapUpdate(_map);
				}

				private Properties.ComplexObservableProperty<IFileProperties.Types.IRemoteProperties.Types.IProContent> Procontent_;
				public RemoteProperties() : this(new Loro.LoroMap())
				{
				}
				public RemoteProperties(Loro.LoroMap values)
				{
					_map = values;
					// The "procontent__1" key is the field's name inside the shared map, so
					// changing it leaves existing data unread.
					Procontent_ = new Properties.ComplexObservableProperty<IFileProperties.Types.IRemoteProperties.Types.IProContent>("procontent__1", LoroMap, new EntityFactory());
					_linkedDisposables = new();
					// Merging a single source still exposes one change stream, so a new property
					// only needs adding to this list.
					WhenChangeHappens = System.Reactive.Linq.Observable.Merge
					(
						Procontent_.WhenChangeHappens
					);
				}
				/// <summary>
				/// Order matters: the child property goes first, then the map it reads from, then
				/// anything registered through RegisterLinkedDisposable.
				/// </summary>
				public void Dispose()
				{
					Procontent_.Dispose();
					// Disposes the current map, which may be one passed in by the caller or set
					// later through UpdateMap.
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}
				/// <summary>
				/// Diffs are passed on unfiltered; the child property decides from the path whether
				/// the diff is meant for it.
				/// </summary>
				public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
				{
					Procontent_.OnDiff(path, diff);
				}
				/// <summary>
				/// Registered items are disposed together with this entity, after the map.
				/// </summary>
				public void RegisterLinkedDisposable(System.IDisposable disposable)
				{
					_linkedDisposables.Add(disposable);
				}
				public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public Properties.IComplexObservableProperty<IFileProperties.Types.IRemoteProperties.Types.IProContent> Procontent => Procontent_;
			}
#endif
			public partial interface IRemoteProperties : IEntity, System.IDisposable
			{
				Properties.IComplexObservableProperty<IFileProperties.Types.IRemoteProperties.Types.IProContent> Procontent { get; }

				public partial class Types
				{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IFileProperties.cs
					internal sealed class ProContent : IFileProperties.Types.IRemoteProperties.Types.IProContent, IEntity, System.IDisposable, IInternalEntity, IDiffReceiver, Properties.IReceiveMapUpdates, IWhenChangeHappensSource
					{
						private Loro.LoroMap _map;
						private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

						public Loro.LoroMap LoroMap => _map;

						public void UpdateMap(Loro.LoroMap value)
						{
							_map = value;
							DownloadIdentifier_.UpdateMap(_map);
						}

						public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
						{
							_map = value;
							DownloadIdentifier_.UpdateMapOnInternalMapUpdate(_map);
						}

						private Properties.OptionalStringObservableProperty DownloadIdentifier_;
						public ProContent() : this(new Loro.LoroMap())
						{
						}
						public ProContent(Loro.LoroMap values)
						{
							_map = values;
							// The "download_identifier__1" key is the stored field name in the
							// map, so renaming it loses access to existing values.
							DownloadIdentifier_ = new Properties.OptionalStringObservableProperty("download_identifier__1", LoroMap);
							_linkedDisposables = new();
							WhenChangeHappens = System.Reactive.Linq.Observable.Merge
							(
								DownloadIdentifier_.WhenChangeHappens
							);
						}
						public void Dispose()
						{
							DownloadIdentifier_.Dispose();
							LoroMap.Dispose();
							_linkedDisposables.Dispose();
						}
						public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
						{
							DownloadIdentifier_.OnDiff(path, diff);
						}
						public void RegisterLinkedDisposable(System.IDisposable disposable)
						{
							_linkedDisposables.Add(disposable);
						}
						public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
						public Properties.IObservableProperty<string> DownloadIdentifier => DownloadIdentifier_;
					}
#endif
					public interface IProContent : IEntity, System.IDisposable
					{
						Properties.IObservableProperty<string> DownloadIdentifier { get; }
					}
				}
			}
		}
	} 
}
