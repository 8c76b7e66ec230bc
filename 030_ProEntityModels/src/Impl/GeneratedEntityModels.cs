/*
 * Typed entity classes for playlist items, templates and calendars, most with properties whose
 * getters and setters pass the property name to base-class accessors such as GetEntity, GetString,
 * GetBool, GetEnum and GetUInt. Every class overrides PropNameToKey and KeyToPropName as a pair
 * that translates between those property names and storage keys made of a snake_case name plus a
 * field number, as with "Name" and "name__2". Array and union fields are created once in the
 * constructor through CreateArray and CreateUnion, so those properties are get-only. The two union
 * classes derive from UnionFieldBase, start with a None case and the "__tag" key, and add
 * PropNameToType so each member name picks its case in the type enum.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl
{
	using Playlist_Item_ItemType = PlaylistItem.Types.ItemTypeUnion;
	using Calendar_Document_Event_Action_ActionType = Calendar.Types.Event.Types.Action.Types.ActionTypeUnion;

	/// <summary>
	/// A playlist entry with an id, a name, tags and a hidden flag; the kind of entry lives in the
	/// ItemType union, whose member keys use field numbers 3, 4, 5, 6 and 8, the numbers left out
	/// of this class's own keys 1, 2, 7 and 9.
	/// </summary>
	class PlaylistItem : EntityBase, IPlaylistItem
	{
		public IUUID Uuid
		{
			get { return GetEntity<IUUID>("Uuid"); }
			set { SetEntity("Uuid", value); }
		}
		public string Name
		{
			get { return GetString("Name"); }
			set { SetValue("Name", value); }
		}
		public IArrayField<IUUID> Tags { get; }
		public bool IsHidden
		{
			get { return GetBool("IsHidden"); }
			set { SetValue("IsHidden", value); }
		}
		/// <summary>
		/// Get-only because the union object is made once in the constructor; its contents change
		/// through the union's own member setters.
		/// </summary>
		public IPlaylistItem.Types.IItemTypeUnion ItemType { get; }

		/// <summary>
		/// enableCRDT is handed unchanged to EntityBase; the names "Tags" and "ItemType" given here
		/// must stay in step with the names PropNameToKey accepts.
		/// </summary>
		public PlaylistItem(bool enableCRDT) : base(enableCRDT)
		{
			Tags = CreateArray<IUUID>("Tags");
			ItemType = CreateUnion<Playlist_Item_ItemType>("ItemType");
		}
		/// <summary>
		/// Maps each property name to its stored key, and any name not listed throws
		/// InvalidOperationException, so a new property needs a line here and a matching arm in
		/// KeyToPropName. The union gets "ItemType__union" instead of a numbered key.
		/// </summary>
		protected override string PropNameToKey(string propName)
		{
			if (propName == "Uuid") return "uuid__1";
			if (propName == "Name") return "name__2";
			if (propName == "Tags") return "tags__7";
			if (propName == "IsHidden") return "is_hidden__9";
			if (propName == "ItemType") return "ItemType__union";
			throw new System.InvalidOperationException("Unknown property name");
		}
		/// <summary>
		/// Inverse of PropNameToKey, so "is_hidden__9" gives "IsHidden"; unlike the forward
		/// direction, an unknown key returns null instead of throwing.
		/// </summary>
		protected override string? KeyToPropName(string key)
		{
			return key switch
			{
				"uuid__1" => "Uuid",
				"name__2" => "Name",
				"tags__7" => "Tags",
				"is_hidden__9" => "IsHidden",
				"ItemType__union" => "ItemType",
				_ => null,
			};
		}

		/// <summary>
		/// Holds the entities that can fill the ItemType union, plus the union class itself.
		/// </summary>
		public class Types
		{
			/// <summary>
			/// Header entry with a color and a list of actions; Actions is created in the
			/// constructor and has no setter.
			/// </summary>
			internal class Header : EntityBase, IPlaylistItem.Types.IHeader
			{
				public IColor Color
				{
					get { return GetEntity<IColor>("Color"); }
					set { SetEntity("Color", value); }
				}
				public IArrayField<IAction> Actions { get; }

				public Header(bool enableCRDT) : base(enableCRDT)
				{
					Actions = CreateArray<IAction>("Actions");
				}

				protected override string PropNameToKey(string propName)
				{
					if (propName == "Color") return "color__1";
					if (propName == "Actions") return "actions__2";
					throw new System.InvalidOperationException("Unknown property name");
				}
				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"color__1" => "Color",
						"actions__2" => "Actions",
						_ => null,
					};
				}
			}
			/// <summary>
			/// Presentation entry; it has no array or union fields, so its constructor only
			/// forwards enableCRDT.
			/// </summary>
			internal class Presentation : EntityBase, IPlaylistItem.Types.IPresentation
			{
				public IURL DocumentPath
				{
					get { return GetEntity<IURL>("DocumentPath"); }
					set { SetEntity("DocumentPath", value); }
				}
				/// <summary>
				/// The ? marks the value as optional to callers only; the getter calls
				/// GetEntity&lt;IUUID&gt; exactly as a required field does, and UserMusicKey below
				/// works the same way.
				/// </summary>
				public IUUID? Arrangement
				{
					get { return GetEntity<IUUID>("Arrangement"); }
					set { SetEntity("Arrangement", value); }
				}
				/// <summary>
				/// Enum values go through GetEnum and SetEnum instead of SetValue; the enum type
				/// itself is taken from IAction.
				/// </summary>
				public IAction.Types.ContentDestination ContentDestination
				{
					get { return GetEnum<IAction.Types.ContentDestination>("ContentDestination"); }
					set { SetEnum("ContentDestination", value); }
				}
				public IMusicKeyScale? UserMusicKey
				{
					get { return GetEntity<IMusicKeyScale>("UserMusicKey"); }
					set { SetEntity("UserMusicKey", value); }
				}
				public string ArrangementName
				{
					get { return GetString("ArrangementName"); }
					set { SetValue("ArrangementName", value); }
				}

				public Presentation(bool enableCRDT) : base(enableCRDT)
				{
				}

				protected override string PropNameToKey(string propName)
				{
					if (propName == "DocumentPath") return "document_path__1";
					if (propName == "Arrangement") return "arrangement__2";
					if (propName == "ContentDestination") return "content_destination__3";
					if (propName == "UserMusicKey") return "user_music_key__4";
					if (propName == "ArrangementName") return "arrangement_name__5";
					throw new System.InvalidOperationException("Unknown property name");
				}
				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"document_path__1" => "DocumentPath",
						"arrangement__2" => "Arrangement",
						"content_destination__3" => "ContentDestination",
						"user_music_key__4" => "UserMusicKey",
						"arrangement_name__5" => "ArrangementName",
						_ => null,
					};
				}
			}
			/// <summary>
			/// Entry with two optional references, Item keyed item__1 and LinkedData keyed
			/// linked_data__2.
			/// </summary>
			internal class VelreRel : EntityBase, IPlaylistItem.Types.IVelreRel
			{
				public IVelreRelPlan.Types.IPlanItem? Item
				{
					get { return GetEntity<IVelreRelPlan.Types.IPlanItem>("Item"); }
					set { SetEntity("Item", value); }
				}
				/// <summary>
				/// Both link fields are nullable, so a velrerel entry may exist before it is
				/// matched to a plan item or to local playlist data.
				/// </summary>
				public IPlaylistItem? LinkedData
				{
					get { return GetEntity<IPlaylistItem>("LinkedData"); }
					set { SetEntity("LinkedData", value); }
				}

				public VelreRel(bool enableCRDT) : base(enableCRDT)
				{
				}

				protected override string PropNameToKey(string propName)
				{
					if (propName == "Item") return "item__1";
					if (propName == "LinkedData") return "linked_data__2";
					throw new System.InvalidOperationException("Unknown property name");
				}
				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"item__1" => "Item",
						"linked_data__2" => "LinkedData",
						_ => null,
					};
				}
			}
			/// <summary>
			/// Entry holding a single reference to another playlist item.
			/// </summary>
			internal class Placeholder : EntityBase, IPlaylistItem.Types.IPlaceholder
			{
				/// <summary>
				/// Unlike VelreRel.LinkedData this is declared non-nullable, and its key is
				/// linked_data__1 because Placeholder numbers its own fields from 1.
				/// </summary>
				public IPlaylistItem LinkedData
				{
					get { return GetEntity<IPlaylistItem>("LinkedData"); }
					set { SetEntity("LinkedData", value); }
				}

				public Placeholder(bool enableCRDT) : base(enableCRDT)
				{
				}

				protected override string PropNameToKey(string propName)
				{
					if (propName == "LinkedData") return "linked_data__1";
					throw new System.InvalidOperationException("Unknown property name");
				}
				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"linked_data__1" => "LinkedData",
						_ => null,
					};
				}
			}
			/// <summary>
			/// Union over five entry kinds; each member needs an arm in PropNameToKey,
			/// KeyToPropName and PropNameToType, or a lookup for it throws or returns null.
			/// </summary>
			public class ItemTypeUnion : UnionFieldBase<IPlaylistItem.Types.IItemTypeUnion.ItemTypeType>, IPlaylistItem.Types.IItemTypeUnion
			{
				public IPlaylistItem.Types.IHeader Header
				{
					get { return GetEntity<IPlaylistItem.Types.IHeader>("Header"); }
					set { SetEntity("Header", value); }
				}
				public IPlaylistItem.Types.IPresentation Presentation
				{
					get { return GetEntity<IPlaylistItem.Types.IPresentation>("Presentation"); }
					set { SetEntity("Presentation", value); }
				}
				/// <summary>
				/// Cue is the one member whose type is not nested under IPlaylistItem.Types.
				/// </summary>
				public ICue Cue
				{
					get { return GetEntity<ICue>("Cue"); }
					set { SetEntity("Cue", value); }
				}
				public IPlaylistItem.Types.IVelreRel VelreRel
				{
					get { return GetEntity<IPlaylistItem.Types.IVelreRel>("VelreRel"); }
					set { SetEntity("VelreRel", value); }
				}
				public IPlaylistItem.Types.IPlaceholder Placeholder
				{
					get { return GetEntity<IPlaylistItem.Types.IPlaceholder>("Placeholder"); }
					set { SetEntity("Placeholder", value); }
				}

				/// <summary>
				/// Takes no enableCRDT flag, unlike the entity classes; it hands the base
				/// ItemTypeType.None as the starting case and "__tag" as the tag key.
				/// </summary>
				public ItemTypeUnion() : base(ItemTypeType.None, "__tag")
				{
				}

				/// <summary>
				/// Member keys reuse the field numbers missing from PlaylistItem's own keys, so Cue
				/// gets cue__5 and Placeholder gets placeholder__8.
				/// </summary>
				protected override string PropNameToKey(string propName)
				{
					if (propName == "Header") return "header__3";
					if (propName == "Presentation") return "presentation__4";
					if (propName == "Cue") return "cue__5";
					if (propName == "VelreRel") return "velrerel__6";
					if (propName == "Placeholder") return "placeholder__8";
					throw new System.InvalidOperationException("Unknown property name");
				}
				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"header__3" => "Header",
						"presentation__4" => "Presentation",
						"cue__5" => "Cue",
						"velrerel__6" => "VelreRel",
						"placeholder__8" => "Placeholder",
						_ => null,
					};
				}
				/// <summary>
				/// Chooses the union case for a member name, so "VelreRel" gives
				/// ItemTypeType.VelreRel; unknown names throw, as in PropNameToKey, and None has no
				/// member name here.
				/// </summary>
				protected override ItemTypeType PropNameToType(string propName)
				{
					return propName switch
					{
						"Header" => ItemTypeType.Header,
						"Presentation" => ItemTypeType.Presentation,
						"Cue" => ItemTypeType.Cue,
						"VelreRel" => ItemTypeType.VelreRel,
						"Placeholder" => ItemTypeType.Placeholder,
						_ => throw new System.InvalidOperationException("Unknown property name"),
					};
				}
			}
		}
	}

	/// <summary>
	/// Template has no fields of its own: PropNameToKey throws for any name and KeyToPropName
	/// returns null for any key, while its data sits in the nested Slide and Document types.
	/// </summary>
	class Template : EntityBase, ITemplate
	{
		public Template(bool enableCRDT) : base(enableCRDT)
		{
		}

		protected override string PropNameToKey(string propName)
		{
			throw new System.InvalidOperationException("Unknown property name");
		}
		protected override string? KeyToPropName(string key)
		{
			return null;
		}

		public class Types
		{
			/// <summary>
			/// Template slide with an optional BaseSlide, a name and an action list, keyed 1 to 3
			/// in declaration order.
			/// </summary>
			internal class Slide : EntityBase, ITemplate.Types.ISlide
			{
				public ISlide? BaseSlide
				{
					get { return GetEntity<ISlide>("BaseSlide"); }
					set { SetEntity("BaseSlide", value); }
				}
				public string Name
				{
					get { return GetString("Name"); }
					set { SetValue("Name", value); }
				}
				public IArrayField<IAction> Actions { get; }

				public Slide(bool enableCRDT) : base(enableCRDT)
				{
					Actions = CreateArray<IAction>("Actions");
				}

				protected override string PropNameToKey(string propName)
				{
					if (propName == "BaseSlide") return "base_slide__1";
					if (propName == "Name") return "name__2";
					if (propName == "Actions") return "actions__3";
					throw new System.InvalidOperationException("Unknown property name");
				}
				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"base_slide__1" => "BaseSlide",
						"name__2" => "Name",
						"actions__3" => "Actions",
						_ => null,
					};
				}
			}
			/// <summary>
			/// Derives from DocumentBase instead of EntityBase, as Calendar does; its keys are
			/// numbered 1 and 3, and no property in this class uses number 2.
			/// </summary>
			internal class Document : DocumentBase, ITemplate.Types.IDocument
			{
				public IApplicationInfo ApplicationInfo
				{
					get { return GetEntity<IApplicationInfo>("ApplicationInfo"); }
					set { SetEntity("ApplicationInfo", value); }
				}
				public IArrayField<ITemplate.Types.ISlide> Slides { get; }

				public Document(bool enableCRDT) : base(enableCRDT)
				{
					Slides = CreateArray<ITemplate.Types.ISlide>("Slides");
				}

				protected override string PropNameToKey(string propName)
				{
					if (propName == "ApplicationInfo") return "application_info__1";
					if (propName == "Slides") return "slides__3";
					throw new System.InvalidOperationException("Unknown property name");
				}
				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"application_info__1" => "ApplicationInfo",
						"slides__3" => "Slides",
						_ => null,
					};
				}
			}
		}
	}

	/// <summary>
	/// Calendar document whose only field is the Events array, keyed events__1, holding
	/// ICalendar.Types.IEvent elements.
	/// </summary>
	class Calendar : DocumentBase, ICalendar
	{
		public IArrayField<ICalendar.Types.IEvent> Events { get; }

		public Calendar(bool enableCRDT) : base(enableCRDT)
		{
			Events = CreateArray<ICalendar.Types.IEvent>("Events");
		}

		protected override string PropNameToKey(string propName)
		{
			if (propName == "Events") return "events__1";
			throw new System.InvalidOperationException("Unknown property name");
		}
		protected override string? KeyToPropName(string key)
		{
			return key switch
			{
				"events__1" => "Events",
				_ => null,
			};
		}

		public class Types
		{
			/// <summary>
			/// Event with a date, recurrence data and actions; three of its nine fields are arrays,
			/// all created in the constructor.
			/// </summary>
			internal class Event : EntityBase, ICalendar.Types.IEvent
			{
				public IUUID Uuid
				{
					get { return GetEntity<IUUID>("Uuid"); }
					set { SetEntity("Uuid", value); }
				}
				public string Name
				{
					get { return GetString("Name"); }
					set { SetValue("Name", value); }
				}
				public string Description
				{
					get { return GetString("Description"); }
					set { SetValue("Description", value); }
				}
				public ITimestamp Date
				{
					get { return GetEntity<ITimestamp>("Date"); }
					set { SetEntity("Date", value); }
				}
				/// <summary>
				/// RecurrenceDays holds DayOfWeek enum values directly, not entities.
				/// </summary>
				public IArrayField<ICalendar.Types.IEvent.Types.DayOfWeek> RecurrenceDays { get; }
				/// <summary>
				/// Optional, while Date above is required; both are read through
				/// GetEntity&lt;ITimestamp&gt;.
				/// </summary>
				public ITimestamp? RecurrenceLimitDate
				{
					get { return GetEntity<ITimestamp>("RecurrenceLimitDate"); }
					set { SetEntity("RecurrenceLimitDate", value); }
				}
				public IArrayField<ITimestamp> RecurrenceExcludedDates { get; }
				/// <summary>
				/// Action holds one calendar-specific action under key action__8, while Actions
				/// below is a separate list of the general IAction type under actions__9.
				/// </summary>
				public ICalendar.Types.IEvent.Types.IAction Action
				{
					get { return GetEntity<ICalendar.Types.IEvent.Types.IAction>("Action"); }
					set { SetEntity("Action", value); }
				}
				public IArrayField<IAction> Actions { get; }

				public Event(bool enableCRDT) : base(enableCRDT)
				{
					RecurrenceDays = CreateArray<ICalendar.Types.IEvent.Types.DayOfWeek>("RecurrenceDays");
					RecurrenceExcludedDates = CreateArray<ITimestamp>("RecurrenceExcludedDates");
					Actions = CreateArray<IAction>("Actions");
				}

				/// <summary>
				/// Keys run consecutively from uuid__1 to actions__9 in declaration order.
				/// </summary>
				protected override string PropNameToKey(string propName)
				{
					if (propName == "Uuid") return "uuid__1";
					if (propName == "Name") return "name__2";
					if (propName == "Description") return "description__3";
					if (propName == "Date") return "date__4";
					if (propName == "RecurrenceDays") return "recurrence_days__5";
					if (propName == "RecurrenceLimitDate") return "recurrence_limit_date__6";
					if (propName == "RecurrenceExcludedDates") return "recurrence_excluded_dates__7";
					if (propName == "Action") return "action__8";
					if (propName == "Actions") return "actions__9";
					throw new System.InvalidOperationException("Unknown property name");
				}
				/// <summary>
				/// Returns null for keys it does not list, including a known name with another
				/// number such as "name__3".
				/// </summary>
				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"uuid__1" => "Uuid",
						"name__2" => "Name",
						"description__3" => "Description",
						"date__4" => "Date",
						"recurrence_days__5" => "RecurrenceDays",
						"recurrence_limit_date__6" => "RecurrenceLimitDate",
						"recurrence_excluded_dates__7" => "RecurrenceExcludedDates",
						"action__8" => "Action",
						"actions__9" => "Actions",
						_ => null,
					};
				}

				public class Types
				{
					/// <summary>
					/// Calendar event action with a numeric Type, an id and an ActionType union
					/// whose members take keys 3 and 4, after this class's own type__1 and uuid__2.
					/// </summary>
					internal class Action : EntityBase, ICalendar.Types.IEvent.Types.IAction
					{
						/// <summary>
						/// Type is a plain uint read with GetUInt; nothing in this class ties its
						/// value to the case chosen in ActionType.
						/// </summary>
						public uint Type
						{
							get { return GetUInt("Type"); }
							set { SetValue("Type", value); }
						}
						public IUUID Uuid
						{
							get { return GetEntity<IUUID>("Uuid"); }
							set { SetEntity("Uuid", value); }
						}
						public ICalendar.Types.IEvent.Types.IAction.Types.IActionTypeUnion ActionType { get; }

						/// <summary>
						/// Created through the file's alias for ActionTypeUnion, so this concrete
						/// class backs the property's interface type.
						/// </summary>
						public Action(bool enableCRDT) : base(enableCRDT)
						{
							ActionType = CreateUnion<Calendar_Document_Event_Action_ActionType>("ActionType");
						}

						protected override string PropNameToKey(string propName)
						{
							if (propName == "Type") return "type__1";
							if (propName == "Uuid") return "uuid__2";
							if (propName == "ActionType") return "ActionType__union";
							throw new System.InvalidOperationException("Unknown property name");
						}
						protected override string? KeyToPropName(string key)
						{
							return key switch
							{
								"type__1" => "Type",
								"uuid__2" => "Uuid",
								"ActionType__union" => "ActionType",
								_ => null,
							};
						}

						public class Types
						{
							/// <summary>
							/// Points an action at a playlist by id, with an optional id for one
							/// item within it.
							/// </summary>
							internal class Playlist : EntityBase, ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist
							{
								public IUUID PlaylistUuid
								{
									get { return GetEntity<IUUID>("PlaylistUuid"); }
									set { SetEntity("PlaylistUuid", value); }
								}
								public IUUID? PlaylistItemUuid
								{
									get { return GetEntity<IUUID>("PlaylistItemUuid"); }
									set { SetEntity("PlaylistItemUuid", value); }
								}

								public Playlist(bool enableCRDT) : base(enableCRDT)
								{
								}

								protected override string PropNameToKey(string propName)
								{
									if (propName == "PlaylistUuid") return "playlist_uuid__1";
									if (propName == "PlaylistItemUuid") return "playlist_item_uuid__2";
									throw new System.InvalidOperationException("Unknown property name");
								}
								protected override string? KeyToPropName(string key)
								{
									return key switch
									{
										"playlist_uuid__1" => "PlaylistUuid",
										"playlist_item_uuid__2" => "PlaylistItemUuid",
										_ => null,
									};
								}
							}
							/// <summary>
							/// Identifies its macro through an ICollectionElementType entity keyed
							/// identification__1.
							/// </summary>
							internal class Macro : EntityBase, ICalendar.Types.IEvent.Types.IAction.Types.IMacro
							{
								public ICollectionElementType Identification
								{
									get { return GetEntity<ICollectionElementType>("Identification"); }
									set { SetEntity("Identification", value); }
								}

								public Macro(bool enableCRDT) : base(enableCRDT)
								{
								}

								protected override string PropNameToKey(string propName)
								{
									if (propName == "Identification") return "identification__1";
									throw new System.InvalidOperationException("Unknown property name");
								}
								protected override string? KeyToPropName(string key)
								{
									return key switch
									{
										"identification__1" => "Identification",
										_ => null,
									};
								}
							}
							/// <summary>
							/// Two-case union, Playlist or Macro, built like PlaylistItem's
							/// ItemTypeUnion.
							/// </summary>
							public class ActionTypeUnion : UnionFieldBase<ICalendar.Types.IEvent.Types.IAction.Types.IActionTypeUnion.ActionTypeType>, ICalendar.Types.IEvent.Types.IAction.Types.IActionTypeUnion
							{
								public ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist Playlist
								{
									get { return GetEntity<ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist>("Playlist"); }
									set { SetEntity("Playlist", value); }
								}
								public ICalendar.Types.IEvent.Types.IAction.Types.IMacro Macro
								{
									get { return GetEntity<ICalendar.Types.IEvent.Types.IAction.Types.IMacro>("Macro"); }
									set { SetEntity("Macro", value); }
								}

								/// <summary>
								/// Like ItemTypeUnion, takes no enableCRDT flag and starts from
								/// ActionTypeType.None with "__tag" as the tag key.
								/// </summary>
								public ActionTypeUnion() : base(ActionTypeType.None, "__tag")
								{
								}

								/// <summary>
								/// Member keys continue the numbering of Action, whose own keys
								/// stop at uuid__2.
								/// </summary>
								protected override string PropNameToKey(string propName)
								{
									if (propName == "Playlist") return "playlist__3";
									if (propName == "Macro") return "macro__4";
									throw new System.InvalidOperationException("Unknown property name");
								}
								protected override string? KeyToPropName(string key)
								{
									return key switch
									{
										"playlist__3" => "Playlist",
										"macro__4" => "Macro",
										_ => null,
									};
								}
								/// <summary>
								/// Maps "Playlist" to ActionTypeType.Playlist and "Macro" to
								/// ActionTypeType.Macro; any other name throws, matching
								/// PropNameToKey.
								/// </summary>
								protected override ActionTypeType PropNameToType(string propName)
								{
									return propName switch
									{
										"Playlist" => ActionTypeType.Playlist,
										"Macro" => ActionTypeType.Macro,
										_ => throw new System.InvalidOperationException("Unknown property name"),
									};
								}
							}
						}
					}
				}
			}
		}
	}
}
