using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity;
public partial interface IVelreRelPlan:
	IEntity
{
	IObservableProperty<uint> PlanIdNum { get; }
	IObservableProperty<uint> ParentIdNum { get; }
	IObservableProperty<string> SeriesTitle { get; }
	IObservableProperty<string> PlanTitle { get; }
	IObservableProperty<string> DateList { get; }
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no CreatedDate
	IObservableProperty<Timestamp> CreatedDate { get; }
#endif
	IObservableProperty<Timestamp> UpdateDate { get; }
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no LastUpdateCheckDate
	IObservableProperty<Timestamp> LastUpdateCheckDate { get; }
#endif
	IObservableProperty<string> PlanIdStr { get; }
	IObservableProperty<string> ParentIdStr { get; }
	
	public partial class Types
	{
		public partial interface IPlanItem:
			IEntity
		{
			IObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.PlanItemType> ItemType { get; }
			IObservableProperty<uint> PcoIdNum { get; }
			IObservableProperty<uint> ServiceIdNum { get; }
			IObservableProperty<uint> ParentIdNum { get; }
			IObservableProperty<string> Name { get; }
			IComplexCollection<IPlanItem.Types.IAttachment> Attachments { get; }
			IObservableProperty<Timestamp> UpdateDate { get; }
			IComplexObservableProperty<IPlanItem.Types.ISongItem> LinkedSong { get; }
			IObservableProperty<string> PcoIdStr { get; }
			IObservableProperty<string> ServiceIdStr { get; }
			IObservableProperty<string> ParentIdStr { get; }
			
			public partial class Types
			{
				public enum PlanItemType
				{
					Item,
					Song,
					Media,
					Header,
				}
				public partial interface ISongItem:
					IEntity
				{
					IObservableProperty<uint> PcoIdNum { get; }
					IObservableProperty<uint> ArrangementIdNum { get; }
					IComplexObservableProperty<IPresentation.Types.IRalvavia> Ralvavia { get; }
					IComplexObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence> Sequence { get; }
					IObservableProperty<string> PcoIdStr { get; }
					IObservableProperty<string> ArrangementIdStr { get; }
					
					public partial class Types
					{
						public interface ISequence:
							IEntity
						{
							IObservableProperty<uint> PcoIdNum { get; }
							IObservableProperty<string> Name { get; }
							IObservableProperty<System.Collections.Immutable.ImmutableArray<string>> GroupNames { get; }
							IObservableProperty<string> PcoIdStr { get; }
							
						}

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IVelreRelPlan.Types.cs
						internal sealed class Sequence:
							IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence,
							IInternalEntity,
							IDiffReceiver,
							IReceiveMapUpdates,
							IWhenChangeHappensSource
						{
							/// <summary>
							/// Shared backing map for every field of this sequence; each property
							/// reads and writes its own key in whichever map is current here.
							/// </summary>
							private LoroMap _map;
							private CompositeDisposable _linkedDisposables;
							private UintObservableProperty PcoIdNum_;
							private StringObservableProperty Name_;
							private StringCollection GroupNames_;
							private StringObservableProperty PcoIdStr_;
							public LoroMap LoroMap => _map;
							/// <summary>
							/// Swaps in a new backing map and re-points every field to it; _map
							/// must be assigned first so the fields and LoroMap agree, and a field
							/// added to the class must also be added here or it keeps reading the
							/// old map.
							/// </summary>
							public void UpdateMap(LoroMap value)
							{
								_map = value;
								PcoIdNum_.UpdateMap(_map);
								Name_.UpdateMap(_map);
								GroupNames_.UpdateMap(_map);
								PcoIdStr_.UpdateMap(_map);
							}
							/// <summary>
							/// Same re-pointing as UpdateMap, but routed through each field's
							/// internal-update path, used when the map is replaced from inside the
							/// document rather than by a caller.
							/// </summary>
							public void UpdateMapOnInternalMapUpdate(LoroMap value)
							{
								_map = value;
								PcoIdNum_.UpdateMapOnInternalMapUpdate(_map);
								Name_.UpdateMapOnInternalMapUpdate(_map);
								GroupNames_.UpdateMapOnInternalMapUpdate(_map);
								PcoIdStr_.UpdateMapOnInternalMapUpdate(_map);
							}

							public Sequence() : this(new LoroMap())
							{
							}

							public Sequence(LoroMap values)
							{
								_map = values;
								// Each key ends in a numeric suffix that is unique within this
								// map; renaming or renumbering a key leaves data already stored
								// under the old key unreadable by this field.
								PcoIdNum_ = new("pco_id_num__1", LoroMap);
								Name_ = new("name__2", LoroMap);
								// The collection takes the map first and the key second, the
								// reverse of the scalar properties.
								GroupNames_ = new(LoroMap, "group_names__3");
								PcoIdStr_ = new("pco_id_str__4", LoroMap);
								_linkedDisposables = new CompositeDisposable();
								// Built once in the constructor from the fields created above, so
								// a field added later must be added to this merge or its changes
								// go unreported. One change to any field raises one Unit.
								WhenChangeHappens = Observable.Merge(PcoIdNum_.WhenChangeHappens, Name_.WhenChangeHappens, GroupNames_.WhenChangeHappens, PcoIdStr_.WhenChangeHappens);
							}

							/// <summary>
							/// Fields are disposed before the map they read from, and linked
							/// disposables last, so anything registered through
							/// RegisterLinkedDisposable lives as long as the entity itself.
							/// </summary>
							public void Dispose()
							{
								PcoIdNum_.Dispose();
								Name_.Dispose();
								GroupNames_.Dispose();
								PcoIdStr_.Dispose();
								LoroMap.Dispose();
								_linkedDisposables.Dispose();
							}
							/// <summary>
							/// Every diff is handed to every field; each field is given the whole
							/// path and diff, so no filtering happens at this level.
							/// </summary>
							public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
							{
								PcoIdNum_.OnDiff(path, diff);
								Name_.OnDiff(path, diff);
								GroupNames_.OnDiff(path, diff);
								PcoIdStr_.OnDiff(path, diff);
							}
							/// <summary>
							/// Ties an outside resource's lifetime to this entity; it is released
							/// in Dispose.
							/// </summary>
							public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
							public IObservable<Unit> WhenChangeHappens { get; }
							public IObservableProperty<uint> PcoIdNum => PcoIdNum_;
							public IObservableProperty<string> Name => Name_;
							public ICollection<string> GroupNames => GroupNames_;
							public IObservableProperty<string> PcoIdStr => PcoIdStr_;
						}
#endif
					}
				}
				public interface IAttachment:
					IEntity
				{
					IObservableProperty<string> Name { get; }
					IObservableProperty<Url> Url { get; }
					IObservableProperty<Timestamp> CreatedDate { get; }
					IObservableProperty<Url> LinkedPath { get; }
					IObservableProperty<uint> PcoIdNum { get; }
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no NeedsUpdate
					IObservableProperty<bool> NeedsUpdate { get; }
#endif
					IObservableProperty<Timestamp> UpdateDate { get; }
					IObservableProperty<string> PcoIdStr { get; }
					
				}

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IVelreRelPlan.Types.cs
				/// <summary>
				/// Song linked from a plan item: its numeric and string ids, the arrangement ids,
				/// and optional licence and group-sequence sub-entities, all kept in one shared
				/// map.
				/// </summary>
				internal sealed class SongItem:
					IVelreRelPlan.Types.IPlanItem.Types.ISongItem,
					IInternalEntity,
					IDiffReceiver,
					IReceiveMapUpdates,
					IWhenChangeHappensSource
				{
					private LoroMap _map;
					private CompositeDisposable _linkedDisposables;
					private UintObservableProperty PcoIdNum_;
					private UintObservableProperty ArrangementIdNum_;
					/// <summary>
					/// Optional: the key may be absent, and the nested licence entity is created
					/// through the factory only when it is present.
					/// </summary>
					private OptionalComplexObservableProperty<IPresentation.Types.IRalvavia> Ralvavia_;
					private OptionalComplexObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence> Sequence_;
					private StringObservableProperty PcoIdStr_;
					private StringObservableProperty ArrangementIdStr_;
					public LoroMap LoroMap => _map;
					/// <summary>
					/// Order matches the constructor; every field, including the nested optional
					/// entities, must be re-pointed, or a field keeps reading a replaced map.
					/// </summary>
					public void UpdateMap(LoroMap value)
					{
						_map = value;
						PcoIdNum_.UpdateMap(_map);
						ArrangementIdNum_.UpdateMap(_map);
						Ralvavia_.UpdateMap(_map);
						Sequence_.UpdateMap(_map);
						PcoIdStr_.UpdateMap(_map);
						ArrangementIdStr_.UpdateMap(_map);
					}
					public void UpdateMapOnInternalMapUpdate(LoroMap value)
					{
						_map = value;
						PcoIdNum_.UpdateMapOnInternalMapUpdate(_map);
						ArrangementIdNum_.UpdateMapOnInternalMapUpdate(_map);
						Ralvavia_.UpdateMapOnInternalMapUpdate(_map);
						Sequence_.UpdateMapOnInternalMapUpdate(_map);
						PcoIdStr_.UpdateMapOnInternalMapUpdate(_map);
						ArrangementIdStr_.UpdateMapOnInternalMapUpdate(_map);
					}

					public SongItem() : this(new LoroMap())
					{
					}

					public SongItem(LoroMap values)
					{
						_map = values;
						PcoIdNum_ = new("pco_id_num__1", LoroMap);
						ArrangementIdNum_ = new("arrangement_id_num__2", LoroMap);
						// A fresh factory per field builds the nested entity from the sub-map
						// stored under this key.
						Ralvavia_ = new("ralvavia__3", LoroMap, new EntityFactory());
						Sequence_ = new("sequence__4", LoroMap, new EntityFactory());
						PcoIdStr_ = new("pco_id_str__5", LoroMap);
						ArrangementIdStr_ = new("arrangement_id_str__6", LoroMap);
						_linkedDisposables = new CompositeDisposable();
						// Changes inside the nested licence and sequence entities bubble up
						// through their properties, so listeners here also see edits made deep in
						// those entities.
						WhenChangeHappens = Observable.Merge(PcoIdNum_.WhenChangeHappens, ArrangementIdNum_.WhenChangeHappens, Ralvavia_.WhenChangeHappens, Sequence_.WhenChangeHappens, PcoIdStr_.WhenChangeHappens, ArrangementIdStr_.WhenChangeHappens);
					}

					public void Dispose()
					{
						PcoIdNum_.Dispose();
						ArrangementIdNum_.Dispose();
						Ralvavia_.Dispose();
						Sequence_.Dispose();
						PcoIdStr_.Dispose();
						ArrangementIdStr_.Dispose();
						// The map is disposed after the fields that still hold a reference to it.
						LoroMap.Dispose();
						_linkedDisposables.Dispose();
					}
					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
					{
						PcoIdNum_.OnDiff(path, diff);
						ArrangementIdNum_.OnDiff(path, diff);
						Ralvavia_.OnDiff(path, diff);
						Sequence_.OnDiff(path, diff);
						PcoIdStr_.OnDiff(path, diff);
						ArrangementIdStr_.OnDiff(path, diff);
					}
					public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
					public IObservable<Unit> WhenChangeHappens { get; }
					public IObservableProperty<uint> PcoIdNum => PcoIdNum_;
					public IObservableProperty<uint> ArrangementIdNum => ArrangementIdNum_;
					public IComplexObservableProperty<IPresentation.Types.IRalvavia> Ralvavia => Ralvavia_;
					public IComplexObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence> Sequence => Sequence_;
					public IObservableProperty<string> PcoIdStr => PcoIdStr_;
					public IObservableProperty<string> ArrangementIdStr => ArrangementIdStr_;
				}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IVelreRelPlan.Types.cs
				/// <summary>
				/// File attached to a plan item, with its name, source address, local linked path,
				/// update flag and timestamps.
				/// </summary>
				internal sealed class Attachment:
					IVelreRelPlan.Types.IPlanItem.Types.IAttachment,
					IInternalEntity,
					IDiffReceiver,
					IReceiveMapUpdates,
					IWhenChangeHappensSource
				{
					private LoroMap _map;
					private CompositeDisposable _linkedDisposables;
					private StringObservableProperty Name_;
					/// <summary>
					/// Url and LinkedPath are optional, while CreatedDate and UpdateDate are plain
					/// atomic properties; all four are stored through the given serialize and
					/// deserialize pair, so changing that pair changes the stored format.
					/// </summary>
					private OptionalAtomicObservableProperty<Url> Url_;
					private AtomicObservableProperty<Timestamp> CreatedDate_;
					private OptionalAtomicObservableProperty<Url> LinkedPath_;
					private UintObservableProperty PcoIdNum_;
					/// <summary>
					/// NeedsUpdate is a plain stored flag; nothing in this class sets it on its
					/// own.
					/// </summary>
					private BoolObservableProperty NeedsUpdate_;
					private AtomicObservableProperty<Timestamp> UpdateDate_;
					private StringObservableProperty PcoIdStr_;
					public LoroMap LoroMap => _map;
					public void UpdateMap(LoroMap value)
					{
						_map = value;
						Name_.UpdateMap(_map);
						Url_.UpdateMap(_map);
						CreatedDate_.UpdateMap(_map);
						LinkedPath_.UpdateMap(_map);
						PcoIdNum_.UpdateMap(_map);
						NeedsUpdate_.UpdateMap(_map);
						UpdateDate_.UpdateMap(_map);
						PcoIdStr_.UpdateMap(_map);
					}
					public void UpdateMapOnInternalMapUpdate(LoroMap value)
					{
						_map = value;
						Name_.UpdateMapOnInternalMapUpdate(_map);
						Url_.UpdateMapOnInternalMapUpdate(_map);
						CreatedDate_.UpdateMapOnInternalMapUpdate(_map);
						LinkedPath_.UpdateMapOnInternalMapUpdate(_map);
						PcoIdNum_.UpdateMapOnInternalMapUpdate(_map);
						NeedsUpdate_.UpdateMapOnInternalMapUpdate(_map);
						UpdateDate_.UpdateMapOnInternalMapUpdate(_map);
						PcoIdStr_.UpdateMapOnInternalMapUpdate(_map);
					}

					public Attachment() : this(new LoroMap())
					{
					}

					public Attachment(LoroMap values)
					{
						_map = values;
						Name_ = new("name__1", LoroMap);
						// The deserializer is passed before the serializer; swapping them would
						// type-check for string round trips but would store wrong values.
						Url_ = new("url__2", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
						CreatedDate_ = new("created_date__3", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize);
						LinkedPath_ = new("linked_path__4", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
						PcoIdNum_ = new("pco_id_num__5", LoroMap);
						NeedsUpdate_ = new("needs_update__6", LoroMap);
						UpdateDate_ = new("update_date__7", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize);
						PcoIdStr_ = new("pco_id_str__8", LoroMap);
						_linkedDisposables = new CompositeDisposable();
						WhenChangeHappens = Observable.Merge(Name_.WhenChangeHappens, Url_.WhenChangeHappens, CreatedDate_.WhenChangeHappens, LinkedPath_.WhenChangeHappens, PcoIdNum_.WhenChangeHappens, NeedsUpdate_.WhenChangeHappens, UpdateDate_.WhenChangeHappens, PcoIdStr_.WhenChangeHappens);
					}

					public void Dispose()
					{
						Name_.Dispose();
						Url_.Dispose();
						CreatedDate_.Dispose();
						LinkedPath_.Dispose();
						PcoIdNum_.Dispose();
						NeedsUpdate_.Dispose();
						UpdateDate_.Dispose();
						PcoIdStr_.Dispose();
						LoroMap.Dispose();
						_linkedDisposables.Dispose();
					}
					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
					{
						Name_.OnDiff(path, diff);
						Url_.OnDiff(path, diff);
						CreatedDate_.OnDiff(path, diff);
						LinkedPath_.OnDiff(path, diff);
						PcoIdNum_.OnDiff(path, diff);
						NeedsUpdate_.OnDiff(path, diff);
						UpdateDate_.OnDiff(path, diff);
						PcoIdStr_.OnDiff(path, diff);
					}
					public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
					public IObservable<Unit> WhenChangeHappens { get; }
					public IObservableProperty<string> Name => Name_;
					public IObservableProperty<Url> Url => Url_;
					public IObservableProperty<Timestamp> CreatedDate => CreatedDate_;
					public IObservableProperty<Url> LinkedPath => LinkedPath_;
					public IObservableProperty<uint> PcoIdNum => PcoIdNum_;
					public IObservableProperty<bool> NeedsUpdate => NeedsUpdate_;
					public IObservableProperty<Timestamp> UpdateDate => UpdateDate_;
					public IObservableProperty<string> PcoIdStr => PcoIdStr_;
				}
#endif
			}
		}

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IVelreRelPlan.Types.cs
		/// <summary>
		/// One row of a plan with its type, numeric and string ids for the item, its service and
		/// its parent, a name, attachments, an update time and an optional linked song.
		/// </summary>
		internal sealed class PlanItem:
			IVelreRelPlan.Types.IPlanItem,
			IInternalEntity,
			IDiffReceiver,
			IReceiveMapUpdates,
			IWhenChangeHappensSource
		{
			private LoroMap _map;
			private CompositeDisposable _linkedDisposables;
			/// <summary>
			/// Stored through an enum property; reordering or inserting members of PlanItemType may
			/// change how values already in the map are read, so new members belong at the end.
			/// </summary>
			private EnumObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.PlanItemType> ItemType_;
			private UintObservableProperty PcoIdNum_;
			private UintObservableProperty ServiceIdNum_;
			private UintObservableProperty ParentIdNum_;
			private StringObservableProperty Name_;
			/// <summary>
			/// Attachments are kept as a keyed collection of nested maps, each read back as an
			/// attachment entity through the factory.
			/// </summary>
			private MapCollection<IVelreRelPlan.Types.IPlanItem.Types.IAttachment> Attachments_;
			private AtomicObservableProperty<Timestamp> UpdateDate_;
			/// <summary>
			/// The linked song is optional, so plan items that are not songs can leave this key
			/// unset.
			/// </summary>
			private OptionalComplexObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.ISongItem> LinkedSong_;
			private StringObservableProperty PcoIdStr_;
			private StringObservableProperty ServiceIdStr_;
			private StringObservableProperty ParentIdStr_;
			public LoroMap LoroMap => _map;
			/// <summary>
			/// Updating the map cascades into the attachments and the linked song, which re-point
			/// their own nested entities in turn.
			/// </summary>
			public void UpdateMap(LoroMap value)
			{
				_map = value;
				ItemType_.UpdateMap(_map);
				PcoIdNum_.UpdateMap(_map);
				ServiceIdNum_.UpdateMap(_map);
				ParentIdNum_.UpdateMap(_map);
				Name_.UpdateMap(_map);
				Attachments_.UpdateMap(_map);
				UpdateDate_.UpdateMap(_map);
				LinkedSong_.UpdateMap(_map);
				PcoIdStr_.UpdateMap(_map);
				ServiceIdStr_.UpdateMap(_map);
				ParentIdStr_.UpdateMap(_map);
			}
			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				_map = value;
				ItemType_.UpdateMapOnInternalMapUpdate(_map);
				PcoIdNum_.UpdateMapOnInternalMapUpdate(_map);
				ServiceIdNum_.UpdateMapOnInternalMapUpdate(_map);
				ParentIdNum_.UpdateMapOnInternalMapUpdate(_map);
				Name_.UpdateMapOnInternalMapUpdate(_map);
				Attachments_.UpdateMapOnInternalMapUpdate(_map);
				UpdateDate_.UpdateMapOnInternalMapUpdate(_map);
				LinkedSong_.UpdateMapOnInternalMapUpdate(_map);
				PcoIdStr_.UpdateMapOnInternalMapUpdate(_map);
				ServiceIdStr_.UpdateMapOnInternalMapUpdate(_map);
				ParentIdStr_.UpdateMapOnInternalMapUpdate(_map);
			}

			public PlanItem() : this(new LoroMap())
			{
			}

			public PlanItem(LoroMap values)
			{
				_map = values;
				// Key suffixes here run from 1 to 11; a new field takes the next unused number so
				// it never collides with a stored key.
				ItemType_ = new("item_type__1", LoroMap);
				PcoIdNum_ = new("pco_id_num__2", LoroMap);
				ServiceIdNum_ = new("service_id_num__3", LoroMap);
				ParentIdNum_ = new("parent_id_num__4", LoroMap);
				Name_ = new("name__5", LoroMap);
				Attachments_ = new(LoroMap, "attachments__6", new EntityFactory());
				UpdateDate_ = new("update_date__7", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize);
				LinkedSong_ = new("linked_song__8", LoroMap, new EntityFactory());
				PcoIdStr_ = new("pco_id_str__9", LoroMap);
				ServiceIdStr_ = new("service_id_str__10", LoroMap);
				ParentIdStr_ = new("parent_id_str__11", LoroMap);
				_linkedDisposables = new CompositeDisposable();
				// Merged in the same order as the fields; a change to any attachment or to the
				// linked song surfaces here as one Unit.
				WhenChangeHappens = Observable.Merge(ItemType_.WhenChangeHappens, PcoIdNum_.WhenChangeHappens, ServiceIdNum_.WhenChangeHappens, ParentIdNum_.WhenChangeHappens, Name_.WhenChangeHappens, Attachments_.WhenChangeHappens, UpdateDate_.WhenChangeHappens, LinkedSong_.WhenChangeHappens, PcoIdStr_.WhenChangeHappens, ServiceIdStr_.WhenChangeHappens, ParentIdStr_.WhenChangeHappens);
			}

			public void Dispose()
			{
				ItemType_.Dispose();
				PcoIdNum_.Dispose();
				ServiceIdNum_.Dispose();
				ParentIdNum_.Dispose();
				Name_.Dispose();
				Attachments_.Dispose();
				UpdateDate_.Dispose();
				LinkedSong_.Dispose();
				PcoIdStr_.Dispose();
				ServiceIdStr_.Dispose();
				ParentIdStr_.Dispose();
				// The item's own map goes only after all eleven fields, attachments and linked
				// song included, have been disposed.
				LoroMap.Dispose();
				_linkedDisposables.Dispose();
			}
			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				ItemType_.OnDiff(path, diff);
				PcoIdNum_.OnDiff(path, diff);
				ServiceIdNum_.OnDiff(path, diff);
				ParentIdNum_.OnDiff(path, diff);
				Name_.OnDiff(path, diff);
				Attachments_.OnDiff(path, diff);
				UpdateDate_.OnDiff(path, diff);
				LinkedSong_.OnDiff(path, diff);
				PcoIdStr_.OnDiff(path, diff);
				ServiceIdStr_.OnDiff(path, diff);
				ParentIdStr_.OnDiff(path, diff);
			}
			public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
			public IObservable<Unit> WhenChangeHappens { get; }
			public IObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.PlanItemType> ItemType => ItemType_;
			public IObservableProperty<uint> PcoIdNum => PcoIdNum_;
			public IObservableProperty<uint> ServiceIdNum => ServiceIdNum_;
			public IObservableProperty<uint> ParentIdNum => ParentIdNum_;
			public IObservableProperty<string> Name => Name_;
			public IComplexCollection<IVelreRelPlan.Types.IPlanItem.Types.IAttachment> Attachments => Attachments_;
			public IObservableProperty<Timestamp> UpdateDate => UpdateDate_;
			public IComplexObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.ISongItem> LinkedSong => LinkedSong_;
			public IObservableProperty<string> PcoIdStr => PcoIdStr_;
			public IObservableProperty<string> ServiceIdStr => ServiceIdStr_;
			public IObservableProperty<string> ParentIdStr => ParentIdStr_;
		}
#endif
	}
}
