using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ICalendar :
	IEntity
{
	IComplexCollection<Types.IEvent> Events { get; }
	
	IObservableProperty<bool> Active { get; }
	
	public partial class Types
	{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICalendar.cs
		internal sealed partial class Event :
			IEvent
		{
#pragma warning disable CS0169
			private LoroMap _map;
#pragma warning restore CS0169
			private CompositeDisposable _linkedDisposables;
			private GuidObservableProperty Uuid_;
			private StringObservableProperty Name_;
			private OptionalStringObservableProperty Description_;
			private AtomicObservableProperty<Timestamp> Date_;
			private EnumCollection<IEvent.Types.DayOfWeek> RecurrenceDays_;
			/// <summary>
			/// A null limit date means the recurrence has no end.
			/// </summary>
			private OptionalAtomicObservableProperty<Timestamp> RecurrenceLimitDate_;
			private AtomicMapCollection<Timestamp> RecurrenceExcludedDates_;
			private MapCollection<IEvent.Types.IAction> Actions_;

			public LoroMap LoroMap => _map;

			/// <summary>
			/// Every field must be re-pointed here; a field added to the constructor but not here
			/// keeps reading the old map.
			/// </summary>
			public void UpdateMap(LoroMap value)
			{
				this._map = value;
				this.Uuid_.UpdateMap(this._map);
				this.Name_.UpdateMap(this._map);
				this.Description_.UpdateMap(this._map);
				this.Date_.UpdateMap(this._map);
				this.RecurrenceDays_.UpdateMap(this._map);
				this.RecurrenceLimitDate_.UpdateMap(this._map);
				this.RecurrenceExcludedDates_.UpdateMap(this._map);
				this.Actions_.UpdateMap(this._map);
			}
				
			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				this._map = value;
				this.Uuid_.UpdateMapOnInternalMapUpdate(this._map);
				this.Name_.UpdateMapOnInternalMapUpdate(this._map);
				this.Description_.UpdateMapOnInternalMapUpdate(this._map);
				this.Date_.UpdateMapOnInternalMapUpdate(this._map);
				this.RecurrenceDays_.UpdateMapOnInternalMapUpdate(this._map);
				this.RecurrenceLimitDate_.UpdateMapOnInternalMapUpdate(this._map);
				this.RecurrenceExcludedDates_.UpdateMapOnInternalMapUpdate(this._map);
				this.Actions_.UpdateMapOnInternalMapUpdate(this._map);
			}

			public Event() : this(new LoroMap())
			{
			}

			public Event(LoroMap values)
			{
				this._map = values;
				// Keys carry a numeric suffix; "__8" is not used, so a new field should not reuse
				// a key for different data.
				this.Uuid_ = new GuidObservableProperty("uuid__1", this.LoroMap);
				this.Name_ = new StringObservableProperty("name__2", this.LoroMap);
				this.Description_ = new OptionalStringObservableProperty("description__3", this.LoroMap);
				this.Date_ = new AtomicObservableProperty<Timestamp>("date__4", this.LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize);
				this.RecurrenceDays_ = new EnumCollection<IEvent.Types.DayOfWeek>(this.LoroMap, "recurrence_days__5");
				this.RecurrenceLimitDate_ = new OptionalAtomicObservableProperty<Timestamp>("recurrence_limit_date__6", this.LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize);
				// Excluded dates are stored as a map collection of timestamps, so each date is
				// held once.
				this.RecurrenceExcludedDates_ = new AtomicMapCollection<Timestamp>(this.LoroMap, "recurrence_excluded_dates__7", new EntityFactory(), TimestampExtension.Serialize);
				this.Actions_ = new MapCollection<IEvent.Types.IAction>(this.LoroMap, "actions__9", new EntityFactory());
				this._linkedDisposables = new CompositeDisposable();
				// Merging the field streams gives one change signal for the event; a field left
				// out of this list would change without observers hearing.
				this.WhenChangeHappens = Observable.Merge(
					this.Uuid_.WhenChangeHappens, 
					this.Name_.WhenChangeHappens, 
					this.Description_.WhenChangeHappens, 
					this.Date_.WhenChangeHappens, 
					this.RecurrenceDays_.WhenChangeHappens, 
					this.RecurrenceLimitDate_.WhenChangeHappens, 
					this.RecurrenceExcludedDates_.WhenChangeHappens, 
					this.Actions_.WhenChangeHappens);
			}

			public void Dispose()
			{
				this.Uuid_.Dispose();
				this.Name_.Dispose();
				this.Description_.Dispose();
				this.Date_.Dispose();
				this.RecurrenceDays_.Dispose();
				this.RecurrenceLimitDate_.Dispose();
				this.RecurrenceExcludedDates_.Dispose();
				this.Actions_.Dispose();
				// Fields are disposed before the map they read from, and linked disposables last.
				this.LoroMap.Dispose();
				this._linkedDisposables.Dispose();
			}

			/// <summary>
			/// Every field sees every diff and must ignore paths that are not its own.
			/// </summary>
			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				this.Uuid_.OnDiff(path, diff);
				this.Name_.OnDiff(path, diff);
				this.Description_.OnDiff(path, diff);
				this.Date_.OnDiff(path, diff);
				this.RecurrenceDays_.OnDiff(path, diff);
				this.RecurrenceLimitDate_.OnDiff(path, diff);
				this.RecurrenceExcludedDates_.OnDiff(path, diff);
				this.Actions_.OnDiff(path, diff);
			}

			public void RegisterLinkedDisposable(IDisposable disposable)
			{
				this._linkedDisposables.Add(disposable);
			}
			
			public IObservable<Unit> WhenChangeHappens { get; }
			
			public IObservableProperty<Guid> Uuid => this.Uuid_;
			public IObservableProperty<string> Name => this.Name_;
			public IObservableProperty<string?> Description => this.Description_;
			public IObservableProperty<Timestamp> Date => this.Date_;
			public ICollection<IEvent.Types.DayOfWeek> RecurrenceDays => this.RecurrenceDays_;
			public IObservableProperty<Timestamp?> RecurrenceLimitDate => this.RecurrenceLimitDate_;
			public ICollection<Timestamp> RecurrenceExcludedDates => this.RecurrenceExcludedDates_;
			public IComplexCollection<IEvent.Types.IAction> Actions => this.Actions_;
		}
#endif
		
		public partial interface IEvent :
			IEntity
		{
			IObservableProperty<Guid> Uuid { get; }
			
			IObservableProperty<string> Name { get; }
			
			IObservableProperty<string?> Description { get; }
			
			IObservableProperty<Timestamp> Date { get; }
			
#if LEGACY_ENTITY_GENERATION // older member type; the built Event exposes the one below
			Collections.ICollection<Types.DayOfWeek> RecurrenceDays { get; }
#else
			Pro.Entity.Properties.IObservableProperty<System.Collections.Immutable.ImmutableArray<ICalendar.Types.IEvent.Types.DayOfWeek>> RecurrenceDays { get; }
#endif
			
			IObservableProperty<Timestamp?> RecurrenceLimitDate { get; }
			
#if LEGACY_ENTITY_GENERATION // older member; the built Event has no such field
			Collections.ICollection<Timestamp> RecurrenceExcludedDates { get; }
#endif
			
			IComplexCollection<Types.IAction> Actions { get; }

			public partial class Types
			{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICalendar.cs
				internal sealed partial class Action :
					IAction
				{
#pragma warning disable CS0169
					private LoroMap _map;
#pragma warning restore CS0169
					private CompositeDisposable _linkedDisposables;
					public LoroMap LoroMap => _map;

					public void UpdateMap(LoroMap value)
					{
						this._map = value;
					}
				
					public void UpdateMapOnInternalMapUpdate(LoroMap value)
					{
						this._map = value;
					}

					public Action() : this(new LoroMap())
					{
					}

					public Action(LoroMap values)
					{
						this._map = values;
						this._linkedDisposables = new CompositeDisposable();
						// An action with no fields merges no streams, so this observable never
						// emits.
						this.WhenChangeHappens = Observable.Merge<Unit>();
					}

					public void Dispose()
					{
						this.LoroMap.Dispose();
						this._linkedDisposables.Dispose();
					}

					/// <summary>
					/// There are no fields to route diffs to.
					/// </summary>
					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
					{
					}

					public void RegisterLinkedDisposable(IDisposable disposable)
					{
						this._linkedDisposables.Add(disposable);
					}
			
					public IObservable<Unit> WhenChangeHappens { get; }
				}
#endif
				
				public partial interface IAction :
					IEntity
				{
					public partial class Types
					{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICalendar.cs
						internal sealed partial class Macro :
							IMacro
						{
#pragma warning disable CS0169
							private LoroMap _map;
#pragma warning restore CS0169
							private CompositeDisposable _linkedDisposables;
							private ComplexObservableProperty<ICollectionElementType> Identification_;
							public LoroMap LoroMap => _map;

							public void UpdateMap(LoroMap value)
							{
								this._map = value;
								this.Identification_.UpdateMap(this._map);
							}
	
							public void UpdateMapOnInternalMapUpdate(LoroMap value)
							{
								this._map = value;
								this.Identification_.UpdateMapOnInternalMapUpdate(this._map);
							}

							public Macro() : this(new LoroMap())
							{
							}

							public Macro(LoroMap values)
							{
								this._map = values;
								this.Identification_ = new ComplexObservableProperty<ICollectionElementType>("identification__1", this.LoroMap, new EntityFactory());
								this._linkedDisposables = new CompositeDisposable();
								this.WhenChangeHappens = Observable.Merge(
									this.Identification_.WhenChangeHappens);
							}

							public void Dispose()
							{
								this.Identification_.Dispose();
								this.LoroMap.Dispose();
								this._linkedDisposables.Dispose();
							}

							public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
							{
								this.Identification_.OnDiff(path, diff);
							}

							public void RegisterLinkedDisposable(IDisposable disposable)
							{
								this._linkedDisposables.Add(disposable);
							}
			
							public IObservable<Unit> WhenChangeHappens { get; }
							
							public IComplexObservableProperty<ICollectionElementType> Identification => this.Identification_;
						}
#endif
						
						public partial interface IMacro :
							IEntity
						{
							IComplexObservableProperty<ICollectionElementType> Identification { get; }
						}
					
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICalendar.cs
						internal sealed partial class Playlist :
							IPlaylist
						{
#pragma warning disable CS0169
							private LoroMap _map;
#pragma warning restore CS0169
							private CompositeDisposable _linkedDisposables;
							/// <summary>
							/// Both identifiers are optional; a null item identifier can stand with
							/// a set playlist identifier.
							/// </summary>
							private OptionalGuidObservableProperty PlaylistUuid_;
							private OptionalGuidObservableProperty PlaylistItemUuid_;
							public LoroMap LoroMap => _map;

							public void UpdateMap(LoroMap value)
							{
								this._map = value;
								this.PlaylistUuid_.UpdateMap(this._map);
								this.PlaylistItemUuid_.UpdateMap(this._map);
							}
	
							public void UpdateMapOnInternalMapUpdate(LoroMap value)
							{
								this._map = value;
								this.PlaylistUuid_.UpdateMapOnInternalMapUpdate(this._map);
								this.PlaylistItemUuid_.UpdateMapOnInternalMapUpdate(this._map);
							}

							public Playlist() : this(new LoroMap())
							{
							}

							public Playlist(LoroMap values)
							{
								this._map = values;
								this.PlaylistUuid_ = new OptionalGuidObservableProperty("playlist_uuid__1", this.LoroMap);
								this.PlaylistItemUuid_ = new OptionalGuidObservableProperty("playlist_item_uuid__2", this.LoroMap);
								this._linkedDisposables = new CompositeDisposable();
								this.WhenChangeHappens = Observable.Merge(
									this.PlaylistUuid_.WhenChangeHappens, 
									this.PlaylistItemUuid_.WhenChangeHappens);
							}

							public void Dispose()
							{
								this.PlaylistUuid_.Dispose();
								this.PlaylistItemUuid_.Dispose();
								this.LoroMap.Dispose();
								this._linkedDisposables.Dispose();
							}

							public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
							{
								this.PlaylistUuid_.OnDiff(path, diff);
								this.PlaylistItemUuid_.OnDiff(path, diff);
							}

							public void RegisterLinkedDisposable(IDisposable disposable)
							{
								this._linkedDisposables.Add(disposable);
							}
			
							public IObservable<Unit> WhenChangeHappens { get; }
							
							public IObservableProperty<Guid?> PlaylistUuid => this.PlaylistUuid_;
							public IObservableProperty<Guid?> PlaylistItemUuid => this.PlaylistItemUuid_;
						}
#endif
					
						public partial interface IPlaylist :
							IEntity
						{
							IObservableProperty<Guid?> PlaylistUuid { get; }
							IObservableProperty<Guid?> PlaylistItemUuid { get; }
						}
					}
				}
			
				/// <summary>
				/// Unknown sits at zero so a missing or default value does not read as a real day;
				/// Sunday comes first.
				/// </summary>
				public enum DayOfWeek
				{
					Unknown,
					Sunday,
					Monday,
					Tuesday,
					Wednesday,
					Thursday,
					Friday,
					Saturday,
				}
			}
		}
	}
}
