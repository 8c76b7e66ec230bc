/*
 * Holds an action record and every nested payload record and tagged union it can carry, each as a
 * thin typed view over the shared EntityBase or UnionFieldBase storage. Every property hands a
 * fixed property-name string to a typed base getter or setter. Each class overrides PropNameToKey
 * and KeyToPropName with paired switches that turn those names into storage keys, shaped either as
 * snake_name__N or as Name__union, and back again. List and union fields are built once in
 * constructors through CreateArray and CreateUnion and exposed through get-only properties. Union
 * classes add PropNameToType, which maps each member name to a tag enum value, and they start from
 * that enum's None value and the "__tag" key. The types nest into each other, because a media
 * payload's playback markers hold further actions.
 */
using System;

namespace Pro.EntityModels.Impl
{
	/// <summary>
	/// The root action record. Name, DelayTime, Isenabled and Duration go through the typed scalar
	/// getters. Uuid, Label, OldType and LayerIdentification are nested entities read and written
	/// with GetEntity and SetEntity. Type is an enum held in its own slot. ActionTypeData is the
	/// union that carries the payload for one kind of action. Nothing in this class links the Type
	/// value to the union member that is set, so callers must keep the two consistent themselves.
	/// </summary>
	class Action : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction
	{
		/// <summary>
		/// enableCRDT is passed unchanged to EntityBase. The union is created only after the base
		/// constructor has run, so ActionTypeData is already assigned before any caller can reach
		/// it. The string "ActionTypeData" given to CreateUnion matches the PropNameToKey case that
		/// yields "ActionTypeData__union". If the name passed here lost its match there, that
		/// switch would reach its throwing default.
		/// </summary>
		public Action(bool enableCRDT) : base(enableCRDT)
		{
			ActionTypeData = CreateUnion<Types.ActionTypeDataUnion>("ActionTypeData");
		}

		/// <summary>
		/// Nested IUUID entity kept under the key "uuid__1". It is read and written as an entity
		/// reference through GetEntity and SetEntity, not as a scalar.
		/// </summary>
		public Pro.EntityModels.IUUID Uuid
		{
			get => GetEntity<Pro.EntityModels.IUUID>("Uuid");
			set => SetEntity<Pro.EntityModels.IUUID>("Uuid", value);
		}

		/// <summary>
		/// The literal "Name" has to match a PropNameToKey case exactly, and here it gives
		/// "name__2". Every property in this file follows the same rule: the string inside the
		/// accessor and the string in the switch are the same text, so a rename must change both
		/// together.
		/// </summary>
		public string Name
		{
			get => GetString("Name");
			set => SetValue("Name", value);
		}

		public IAction.Types.ILabel Label
		{
			get => GetEntity<IAction.Types.ILabel>("Label");
			set => SetEntity<IAction.Types.ILabel>("Label", value);
		}

		/// <summary>
		/// Read with GetDouble and written with the generic SetValue under "delay_time__4". The
		/// stored type comes from the property's double type.
		/// </summary>
		public double DelayTime
		{
			get => GetDouble("DelayTime");
			set => SetValue("DelayTime", value);
		}

		public IAction.Types.IOldType OldType
		{
			get => GetEntity<IAction.Types.IOldType>("OldType");
			set => SetEntity<IAction.Types.IOldType>("OldType", value);
		}

		/// <summary>
		/// The property name "Isenabled" maps to the key "isEnabled__6". This is the only key in
		/// the class whose name part is camel-cased instead of snake-cased. Both switches must keep
		/// these exact spellings, or a key read back through KeyToPropName will return null.
		/// </summary>
		public bool Isenabled
		{
			get => GetBool("Isenabled");
			set => SetValue("Isenabled", value);
		}

		/// <summary>
		/// A nested entity that names a layer by UUID and name. Its class, LayerIdentification, is
		/// defined under Types below.
		/// </summary>
		public IAction.Types.ILayerIdentification LayerIdentification
		{
			get => GetEntity<IAction.Types.ILayerIdentification>("LayerIdentification");
			set => SetEntity<IAction.Types.ILayerIdentification>("LayerIdentification", value);
		}

		public double Duration
		{
			get => GetDouble("Duration");
			set => SetValue("Duration", value);
		}

		/// <summary>
		/// Enum read and written with GetEnum and SetEnum under "type__9". It does not depend on
		/// which ActionTypeData member is present.
		/// </summary>
		public IAction.Types.ActionType Type
		{
			get => GetEnum<IAction.Types.ActionType>("Type");
			set => SetEnum<IAction.Types.ActionType>("Type", value);
		}

		/// <summary>
		/// Get-only and assigned only in the constructor, so this union object stays the same for
		/// the whole life of the action. Callers change what the union holds, not the reference to
		/// it.
		/// </summary>
		public IAction.Types.IActionTypeDataUnion ActionTypeData { get; }

		/// <summary>
		/// Turns a property name into its storage key: the snake-cased name, "__" and a number. For
		/// example, "DelayTime" becomes "delay_time__4" and "LayerIdentification" becomes
		/// "layer_identification__7". The union property is the exception and uses
		/// "ActionTypeData__union". Any name not listed throws InvalidOperationException, so a new
		/// property needs a case here and a matching case in KeyToPropName.
		/// </summary>
		protected override string PropNameToKey(string propName)
		{
			return propName switch
			{
				"Uuid" => "uuid__1",
				"Name" => "name__2",
				"Label" => "label__3",
				"DelayTime" => "delay_time__4",
				"OldType" => "old_type__5",
				"Isenabled" => "isEnabled__6",
				"LayerIdentification" => "layer_identification__7",
				"Duration" => "duration__8",
				"Type" => "type__9",
				"ActionTypeData" => "ActionTypeData__union",
				_ => throw new InvalidOperationException("Unknown property name"),
			};
		}

		/// <summary>
		/// The exact inverse of PropNameToKey for the ten listed keys. An unknown key returns null
		/// instead of throwing, so even a near miss such as "uuid__2" maps to nothing. Keeping the
		/// two switches in step is what makes a name-to-key-to-name round trip return the original
		/// name.
		/// </summary>
		protected override string KeyToPropName(string key)
		{
			return key switch
			{
				"uuid__1" => "Uuid",
				"name__2" => "Name",
				"label__3" => "Label",
				"delay_time__4" => "DelayTime",
				"old_type__5" => "OldType",
				"isEnabled__6" => "Isenabled",
				"layer_identification__7" => "LayerIdentification",
				"duration__8" => "Duration",
				"type__9" => "Type",
				"ActionTypeData__union" => "ActionTypeData",
				_ => null,
			};
		}

		/// <summary>
		/// Holds the concrete nested entity and union classes that Action uses. Each one implements
		/// the matching interface under IAction.Types and follows the same pattern: typed accessors
		/// that call base helpers, plus one pair of mapping switches per class.
		/// </summary>
		public class Types
		{
			/// <summary>
			/// A small entity with a Category enum under "category__1" and an int ApplicationType
			/// under "application_type__2". It is reached from Action through the OldType property.
			/// </summary>
			internal class OldType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IOldType
			{
				/// <summary>
				/// Like every entity constructor in this file, it only forwards enableCRDT. There
				/// are no list or union fields to build.
				/// </summary>
				public OldType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public IAction.Types.IOldType.Types.Category Category
				{
					get => GetEnum<IAction.Types.IOldType.Types.Category>("Category");
					set => SetEnum<IAction.Types.IOldType.Types.Category>("Category", value);
				}

				/// <summary>
				/// Read with GetInt, so the value is a signed 32-bit integer. No range is checked
				/// in this class.
				/// </summary>
				public int ApplicationType
				{
					get => GetInt("ApplicationType");
					set => SetValue("ApplicationType", value);
				}

				/// <summary>
				/// Two cases only. Any other name, including "Type" or "Name" from the parent
				/// Action, throws here, because keys are resolved per class.
				/// </summary>
				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Category" => "category__1",
						"ApplicationType" => "application_type__2",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"category__1" => "Category",
						"application_type__2" => "ApplicationType",
						_ => null,
					};
				}

				/// <summary>
				/// Empty. The Category enum this entity uses is declared under the interface path
				/// IAction.Types.IOldType.Types, not in this class.
				/// </summary>
				public class Types
				{
				}
			}

			/// <summary>
			/// An entity with Text and Color. Its keys are "text__2" and "color__3", and no key is
			/// numbered 1. The switches match whole strings, so the numbers in this file do not
			/// have to be contiguous.
			/// </summary>
			internal class Label : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ILabel
			{
				public Label(bool enableCRDT) : base(enableCRDT)
				{
				}

				public string Text
				{
					get => GetString("Text");
					set => SetValue("Text", value);
				}

				/// <summary>
				/// The colour is a nested IColor entity, not a scalar, so it goes through GetEntity
				/// and SetEntity.
				/// </summary>
				public Pro.EntityModels.IColor Color
				{
					get => GetEntity<Pro.EntityModels.IColor>("Color");
					set => SetEntity<Pro.EntityModels.IColor>("Color", value);
				}

				/// <summary>
				/// Example: "Color" gives "color__3". An unknown name such as "Colour" throws
				/// InvalidOperationException.
				/// </summary>
				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Text" => "text__2",
						"Color" => "color__3",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"text__2" => "Text",
						"color__3" => "Color",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Identifies a layer by a UUID entity and a name string. Its keys, "uuid__1" and
			/// "name__2", are the same strings Action uses for its own Uuid and Name. There is no
			/// clash, because each class resolves keys only through its own switches.
			/// </summary>
			internal class LayerIdentification : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ILayerIdentification
			{
				public LayerIdentification(bool enableCRDT) : base(enableCRDT)
				{
				}

				public Pro.EntityModels.IUUID Uuid
				{
					get => GetEntity<Pro.EntityModels.IUUID>("Uuid");
					set => SetEntity<Pro.EntityModels.IUUID>("Uuid", value);
				}

				public string Name
				{
					get => GetString("Name");
					set => SetValue("Name", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Uuid" => "uuid__1",
						"Name" => "name__2",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"uuid__1" => "Uuid",
						"name__2" => "Name",
						_ => null,
					};
				}
			}

			/// <summary>
			/// The payload for the PlaylistItem union member. A playlist and an item within it are
			/// each referred to by a UUID entity plus a display name. Two flags, SelectPlaylist and
			/// AlwaysRetrigger, complete it. Keys are numbered 1 to 6 in declaration order.
			/// </summary>
			internal class PlaylistItemType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IPlaylistItemType
			{
				public PlaylistItemType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public Pro.EntityModels.IUUID PlaylistUuid
				{
					get => GetEntity<Pro.EntityModels.IUUID>("PlaylistUuid");
					set => SetEntity<Pro.EntityModels.IUUID>("PlaylistUuid", value);
				}

				public string PlaylistName
				{
					get => GetString("PlaylistName");
					set => SetValue("PlaylistName", value);
				}

				public Pro.EntityModels.IUUID ItemUuid
				{
					get => GetEntity<Pro.EntityModels.IUUID>("ItemUuid");
					set => SetEntity<Pro.EntityModels.IUUID>("ItemUuid", value);
				}

				public string ItemName
				{
					get => GetString("ItemName");
					set => SetValue("ItemName", value);
				}

				/// <summary>
				/// A plain boolean under "select_playlist__5". No rule in this class ties it to the
				/// UUID or name fields.
				/// </summary>
				public bool SelectPlaylist
				{
					get => GetBool("SelectPlaylist");
					set => SetValue("SelectPlaylist", value);
				}

				public bool AlwaysRetrigger
				{
					get => GetBool("AlwaysRetrigger");
					set => SetValue("AlwaysRetrigger", value);
				}

				/// <summary>
				/// Example: "ItemUuid" gives "item_uuid__3" and "AlwaysRetrigger" gives
				/// "always_retrigger__6". Any unlisted name throws.
				/// </summary>
				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"PlaylistUuid" => "playlist_uuid__1",
						"PlaylistName" => "playlist_name__2",
						"ItemUuid" => "item_uuid__3",
						"ItemName" => "item_name__4",
						"SelectPlaylist" => "select_playlist__5",
						"AlwaysRetrigger" => "always_retrigger__6",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				/// <summary>
				/// Returns null for any key outside the six listed, so unknown keys are ignored
				/// here rather than treated as errors.
				/// </summary>
				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"playlist_uuid__1" => "PlaylistUuid",
						"playlist_name__2" => "PlaylistName",
						"item_uuid__3" => "ItemUuid",
						"item_name__4" => "ItemName",
						"select_playlist__5" => "SelectPlaylist",
						"always_retrigger__6" => "AlwaysRetrigger",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Blend payload. It pairs an enum declared under ILayer.Types with a nested IBlending
			/// entity from the same layer model, so it reuses the layer's own blend types instead
			/// of declaring new ones.
			/// </summary>
			internal class BlendModeType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IBlendModeType
			{
				public BlendModeType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public Pro.EntityModels.ILayer.Types.BlendMode BlendMode
				{
					get => GetEnum<Pro.EntityModels.ILayer.Types.BlendMode>("BlendMode");
					set => SetEnum<Pro.EntityModels.ILayer.Types.BlendMode>("BlendMode", value);
				}

				/// <summary>
				/// A nested IBlending entity, read and written by reference through GetEntity and
				/// SetEntity under "blend__2".
				/// </summary>
				public Pro.EntityModels.ILayer.Types.IBlending Blend
				{
					get => GetEntity<Pro.EntityModels.ILayer.Types.IBlending>("Blend");
					set => SetEntity<Pro.EntityModels.ILayer.Types.IBlending>("Blend", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"BlendMode" => "blend_mode__1",
						"Blend" => "blend__2",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"blend_mode__1" => "BlendMode",
						"blend__2" => "Blend",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Transition payload. It holds a transition name string under "transition_name__1" and
			/// a nested ITransition entity under "transition__2". This class does not check that
			/// the two agree.
			/// </summary>
			internal class TransitionType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ITransitionType
			{
				public TransitionType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public string TransitionName
				{
					get => GetString("TransitionName");
					set => SetValue("TransitionName", value);
				}

				public ITransition Transition
				{
					get => GetEntity<ITransition>("Transition");
					set => SetEntity<ITransition>("Transition", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"TransitionName" => "transition_name__1",
						"Transition" => "transition__2",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"transition_name__1" => "TransitionName",
						"transition__2" => "Transition",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Wraps a single double under "value__1". ActionTypeDataUnion exposes it as the
			/// DoubleItem member.
			/// </summary>
			internal class DoubleType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IDoubleType
			{
				public DoubleType(bool enableCRDT) : base(enableCRDT)
				{
				}

				/// <summary>
				/// The only field. GetDouble and SetValue handle it like any other double property.
				/// </summary>
				public double Value
				{
					get => GetDouble("Value");
					set => SetValue("Value", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Value" => "value__1",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"value__1" => "Value",
						_ => null,
					};
				}
			}

			/// <summary>
			/// An effects payload made only of a list of IEffect entries.
			/// </summary>
			internal class EffectsType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IEffectsType
			{
				/// <summary>
				/// The list is created once here with the property name "Effects", which
				/// PropNameToKey maps to "effects__1". Because the property is get-only, the list
				/// object never changes and callers edit only its contents.
				/// </summary>
				public EffectsType(bool enableCRDT) : base(enableCRDT)
				{
					Effects = CreateArray<IEffect>("Effects");
				}

				public Pro.EntityFramework.IArrayField<IEffect> Effects { get; }

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Effects" => "effects__1",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"effects__1" => "Effects",
						_ => null,
					};
				}
			}

			/// <summary>
			/// The media payload. It combines transition settings, an effect list, the media
			/// element, the target layer, playback markers and a nested union that picks the media
			/// kind. Its own keys run 1 to 5 and then 10 to 12. The numbers 6 to 9 are used by the
			/// member keys of MediaTypeUnion, so the union and this class together cover 1 to 12
			/// without reusing a number.
			/// </summary>
			internal class MediaType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IMediaType
			{
				/// <summary>
				/// Builds three composite fields in the order Effects, Markers, _MediaType. Each
				/// name passed here must be a PropNameToKey case. "_MediaType" resolves to
				/// "MediaType__union", which has no leading underscore.
				/// </summary>
				public MediaType(bool enableCRDT) : base(enableCRDT)
				{
					Effects = CreateArray<IEffect>("Effects");
					Markers = CreateArray<IAction.Types.IMediaType.Types.IPlaybackMarker>("Markers");
					_MediaType = CreateUnion<Types.MediaTypeUnion>("_MediaType");
				}

				/// <summary>
				/// A double under "transition_duration__1". It is a separate slot from the
				/// Transition entity below.
				/// </summary>
				public double TransitionDuration
				{
					get => GetDouble("TransitionDuration");
					set => SetValue("TransitionDuration", value);
				}

				/// <summary>
				/// Refers to an effect preset through a UUID entity. This class does not check that
				/// the UUID matches any entry in Effects.
				/// </summary>
				public Pro.EntityModels.IUUID SelectedEffectPresetUuid
				{
					get => GetEntity<Pro.EntityModels.IUUID>("SelectedEffectPresetUuid");
					set => SetEntity<Pro.EntityModels.IUUID>("SelectedEffectPresetUuid", value);
				}

				public ITransition Transition
				{
					get => GetEntity<ITransition>("Transition");
					set => SetEntity<ITransition>("Transition", value);
				}

				public Pro.EntityFramework.IArrayField<IEffect> Effects { get; }

				/// <summary>
				/// The media element itself, as a nested IMedia entity under "element__5".
				/// </summary>
				public Pro.EntityModels.IMedia Element
				{
					get => GetEntity<Pro.EntityModels.IMedia>("Element");
					set => SetEntity<Pro.EntityModels.IMedia>("Element", value);
				}

				/// <summary>
				/// Uses the LayerType enum declared at the IAction.Types level, not under
				/// IMediaType. It is stored under "layer_type__10".
				/// </summary>
				public IAction.Types.LayerType LayerType
				{
					get => GetEnum<IAction.Types.LayerType>("LayerType");
					set => SetEnum<IAction.Types.LayerType>("LayerType", value);
				}

				public bool AlwaysRetrigger
				{
					get => GetBool("AlwaysRetrigger");
					set => SetValue("AlwaysRetrigger", value);
				}

				/// <summary>
				/// Playback markers. Each marker can hold its own list of actions, so an action can
				/// nest further actions through its Media payload, then Markers, then a marker's
				/// Actions.
				/// </summary>
				public Pro.EntityFramework.IArrayField<IAction.Types.IMediaType.Types.IPlaybackMarker> Markers { get; }

				/// <summary>
				/// The property name has a leading underscore, but its key is "MediaType__union",
				/// and KeyToPropName maps that key back to "_MediaType". The underscore must
				/// therefore stay on the name side only.
				/// </summary>
				public IAction.Types.IMediaType.Types.IMediaTypeUnion _MediaType { get; }

				/// <summary>
				/// Example: "LayerType" gives "layer_type__10", "Markers" gives "markers__12" and
				/// "_MediaType" gives "MediaType__union". Every other name throws
				/// InvalidOperationException.
				/// </summary>
				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"TransitionDuration" => "transition_duration__1",
						"SelectedEffectPresetUuid" => "selected_effect_preset_uuid__2",
						"Transition" => "transition__3",
						"Effects" => "effects__4",
						"Element" => "element__5",
						"LayerType" => "layer_type__10",
						"AlwaysRetrigger" => "always_retrigger__11",
						"Markers" => "markers__12",
						"_MediaType" => "MediaType__union",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				/// <summary>
				/// Inverse of PropNameToKey for the nine listed keys. The union member keys
				/// "image__6" to "live_video__9" are not listed here and return null, because
				/// MediaTypeUnion resolves them itself.
				/// </summary>
				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"transition_duration__1" => "TransitionDuration",
						"selected_effect_preset_uuid__2" => "SelectedEffectPresetUuid",
						"transition__3" => "Transition",
						"effects__4" => "Effects",
						"element__5" => "Element",
						"layer_type__10" => "LayerType",
						"always_retrigger__11" => "AlwaysRetrigger",
						"markers__12" => "Markers",
						"MediaType__union" => "_MediaType",
						_ => null,
					};
				}

				/// <summary>
				/// Holds the concrete media kinds chosen through MediaTypeUnion, and the
				/// PlaybackMarker entity stored in Markers.
				/// </summary>
				public class Types
				{
					/// <summary>
					/// The image kind has no fields. PropNameToKey throws for every name and
					/// KeyToPropName returns null for every key, so any property lookup on this
					/// entity fails and no stored key is recognised.
					/// </summary>
					internal class Image : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IMediaType.Types.IImage
					{
						public Image(bool enableCRDT) : base(enableCRDT)
						{
						}

						protected override string PropNameToKey(string propName)
						{
							throw new InvalidOperationException("Unknown property name");
						}

						protected override string KeyToPropName(string key)
						{
							return null;
						}
					}

					/// <summary>
					/// Video playback options: playback and end behaviour enums, a loop time, an
					/// unsigned loop count, and a soft-loop flag with its own duration. Keys are
					/// numbered 1 to 6 in declaration order.
					/// </summary>
					internal class Video : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IMediaType.Types.IVideo
					{
						public Video(bool enableCRDT) : base(enableCRDT)
						{
						}

						public IAction.Types.IMediaType.Types.PlaybackBehavior PlaybackBehavior
						{
							get => GetEnum<IAction.Types.IMediaType.Types.PlaybackBehavior>("PlaybackBehavior");
							set => SetEnum<IAction.Types.IMediaType.Types.PlaybackBehavior>("PlaybackBehavior", value);
						}

						public IAction.Types.IMediaType.Types.EndBehavior EndBehavior
						{
							get => GetEnum<IAction.Types.IMediaType.Types.EndBehavior>("EndBehavior");
							set => SetEnum<IAction.Types.IMediaType.Types.EndBehavior>("EndBehavior", value);
						}

						public double LoopTime
						{
							get => GetDouble("LoopTime");
							set => SetValue("LoopTime", value);
						}

						/// <summary>
						/// Unsigned and read with GetUInt, so a negative loop count cannot be
						/// stored. This class applies no other limit.
						/// </summary>
						public uint TimesToLoop
						{
							get => GetUInt("TimesToLoop");
							set => SetValue("TimesToLoop", value);
						}

						/// <summary>
						/// The soft-loop flag and SoftLoopDuration are separate slots. Nothing here
						/// requires a duration when the flag is set.
						/// </summary>
						public bool SoftLoop
						{
							get => GetBool("SoftLoop");
							set => SetValue("SoftLoop", value);
						}

						public double SoftLoopDuration
						{
							get => GetDouble("SoftLoopDuration");
							set => SetValue("SoftLoopDuration", value);
						}

						/// <summary>
						/// Example: "SoftLoopDuration" gives "soft_loop_duration__6".
						/// </summary>
						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"PlaybackBehavior" => "playback_behavior__1",
								"EndBehavior" => "end_behavior__2",
								"LoopTime" => "loop_time__3",
								"TimesToLoop" => "times_to_loop__4",
								"SoftLoop" => "soft_loop__5",
								"SoftLoopDuration" => "soft_loop_duration__6",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"playback_behavior__1" => "PlaybackBehavior",
								"end_behavior__2" => "EndBehavior",
								"loop_time__3" => "LoopTime",
								"times_to_loop__4" => "TimesToLoop",
								"soft_loop__5" => "SoftLoop",
								"soft_loop_duration__6" => "SoftLoopDuration",
								_ => null,
							};
						}
					}

					/// <summary>
					/// Audio playback options. PlaybackBehavior, LoopTime and TimesToLoop also
					/// appear on Video, but here they are numbered 1 to 3 and there is no
					/// EndBehavior. The same property name therefore has a different key in each
					/// class: LoopTime is "loop_time__2" here and "loop_time__3" in Video. Keys
					/// cannot be copied between the two classes.
					/// </summary>
					internal class Audio : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IMediaType.Types.IAudio
					{
						public Audio(bool enableCRDT) : base(enableCRDT)
						{
						}

						public IAction.Types.IMediaType.Types.PlaybackBehavior PlaybackBehavior
						{
							get => GetEnum<IAction.Types.IMediaType.Types.PlaybackBehavior>("PlaybackBehavior");
							set => SetEnum<IAction.Types.IMediaType.Types.PlaybackBehavior>("PlaybackBehavior", value);
						}

						public double LoopTime
						{
							get => GetDouble("LoopTime");
							set => SetValue("LoopTime", value);
						}

						public uint TimesToLoop
						{
							get => GetUInt("TimesToLoop");
							set => SetValue("TimesToLoop", value);
						}

						/// <summary>
						/// An enum declared under this kind's own interface path, IAudio.Types, and
						/// stored under "audio_type__4".
						/// </summary>
						public IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType AudioType
						{
							get => GetEnum<IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType>("AudioType");
							set => SetEnum<IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType>("AudioType", value);
						}

						/// <summary>
						/// "TimesToLoop" gives "times_to_loop__3" here, one lower than in Video.
						/// This is where the two classes' numbering differs.
						/// </summary>
						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"PlaybackBehavior" => "playback_behavior__1",
								"LoopTime" => "loop_time__2",
								"TimesToLoop" => "times_to_loop__3",
								"AudioType" => "audio_type__4",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"playback_behavior__1" => "PlaybackBehavior",
								"loop_time__2" => "LoopTime",
								"times_to_loop__3" => "TimesToLoop",
								"audio_type__4" => "AudioType",
								_ => null,
							};
						}

						/// <summary>
						/// Empty. The AudioType enum lives under the interface, not in this class.
						/// </summary>
						public class Types
						{
						}
					}

					/// <summary>
					/// Like Image, a kind with no fields. Both mapping methods reject every input.
					/// </summary>
					internal class LiveVideo : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IMediaType.Types.ILiveVideo
					{
						public LiveVideo(bool enableCRDT) : base(enableCRDT)
						{
						}

						protected override string PropNameToKey(string propName)
						{
							throw new InvalidOperationException("Unknown property name");
						}

						protected override string KeyToPropName(string key)
						{
							return null;
						}
					}

					/// <summary>
					/// A marker at a point in time, with its own UUID, a colour, a name and a list
					/// of actions. Because Actions holds IAction entries, this is where the model
					/// becomes recursive.
					/// </summary>
					internal class PlaybackMarker : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IMediaType.Types.IPlaybackMarker
					{
						/// <summary>
						/// The Actions list is built once and fixed through a get-only property.
						/// "Actions" maps to "actions__5".
						/// </summary>
						public PlaybackMarker(bool enableCRDT) : base(enableCRDT)
						{
							Actions = CreateArray<IAction>("Actions");
						}

						public Pro.EntityModels.IUUID Uuid
						{
							get => GetEntity<Pro.EntityModels.IUUID>("Uuid");
							set => SetEntity<Pro.EntityModels.IUUID>("Uuid", value);
						}

						/// <summary>
						/// The marker position, a double under "time__2". This class applies no
						/// unit or range check.
						/// </summary>
						public double Time
						{
							get => GetDouble("Time");
							set => SetValue("Time", value);
						}

						public Pro.EntityModels.IColor Color
						{
							get => GetEntity<Pro.EntityModels.IColor>("Color");
							set => SetEntity<Pro.EntityModels.IColor>("Color", value);
						}

						public string Name
						{
							get => GetString("Name");
							set => SetValue("Name", value);
						}

						public Pro.EntityFramework.IArrayField<IAction> Actions { get; }

						/// <summary>
						/// Keys are numbered 1 to 5 in declaration order. For example, "Color"
						/// gives "color__3".
						/// </summary>
						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"Uuid" => "uuid__1",
								"Time" => "time__2",
								"Color" => "color__3",
								"Name" => "name__4",
								"Actions" => "actions__5",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"uuid__1" => "Uuid",
								"time__2" => "Time",
								"color__3" => "Color",
								"name__4" => "Name",
								"actions__5" => "Actions",
								_ => null,
							};
						}
					}

					/// <summary>
					/// A tagged union over the four media kinds. The base class receives
					/// MediaTypeType.None and the key "__tag". PropNameToType supplies the tag
					/// value for each member property. Member keys are numbered 6 to 9, continuing
					/// the numbering of the MediaType entity.
					/// </summary>
					public class MediaTypeUnion : Pro.EntityFramework.Impl.UnionFieldBase<IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType>, Pro.EntityFramework.IUnionField<IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType>, IAction.Types.IMediaType.Types.IMediaTypeUnion
					{
						/// <summary>
						/// Takes no enableCRDT argument, unlike the entity classes in this file. It
						/// passes only the None tag value and the "__tag" key to the base class.
						/// </summary>
						public MediaTypeUnion() : base(IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType.None, "__tag")
						{
						}

						public IAction.Types.IMediaType.Types.IImage Image
						{
							get => GetEntity<IAction.Types.IMediaType.Types.IImage>("Image");
							set => SetEntity<IAction.Types.IMediaType.Types.IImage>("Image", value);
						}

						public IAction.Types.IMediaType.Types.IVideo Video
						{
							get => GetEntity<IAction.Types.IMediaType.Types.IVideo>("Video");
							set => SetEntity<IAction.Types.IMediaType.Types.IVideo>("Video", value);
						}

						public IAction.Types.IMediaType.Types.IAudio Audio
						{
							get => GetEntity<IAction.Types.IMediaType.Types.IAudio>("Audio");
							set => SetEntity<IAction.Types.IMediaType.Types.IAudio>("Audio", value);
						}

						public IAction.Types.IMediaType.Types.ILiveVideo LiveVideo
						{
							get => GetEntity<IAction.Types.IMediaType.Types.ILiveVideo>("LiveVideo");
							set => SetEntity<IAction.Types.IMediaType.Types.ILiveVideo>("LiveVideo", value);
						}

						/// <summary>
						/// Example: "Audio" gives "audio__8". Any name outside the four members
						/// throws InvalidOperationException.
						/// </summary>
						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"Image" => "image__6",
								"Video" => "video__7",
								"Audio" => "audio__8",
								"LiveVideo" => "live_video__9",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"image__6" => "Image",
								"video__7" => "Video",
								"audio__8" => "Audio",
								"live_video__9" => "LiveVideo",
								_ => null,
							};
						}

						/// <summary>
						/// Maps a member property name to its tag value. For example, "LiveVideo"
						/// gives MediaTypeType.LiveVideo. It lists the same four names as
						/// PropNameToKey. None is never returned; it appears only in the
						/// constructor.
						/// </summary>
						protected override IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType PropNameToType(string propName)
						{
							return propName switch
							{
								"Image" => IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType.Image,
								"Video" => IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType.Video,
								"Audio" => IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType.Audio,
								"LiveVideo" => IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType.LiveVideo,
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}
					}
				}
			}

			/// <summary>
			/// The slide payload. Its only field is a union that chooses between a presentation
			/// slide and a prop slide.
			/// </summary>
			internal class SlideType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ISlideType
			{
				/// <summary>
				/// The union is created with the name "Slide", which maps to "Slide__union". It is
				/// exposed get-only, so the union object itself stays fixed.
				/// </summary>
				public SlideType(bool enableCRDT) : base(enableCRDT)
				{
					Slide = CreateUnion<Types.SlideUnion>("Slide");
				}

				public IAction.Types.ISlideType.Types.ISlideUnion Slide { get; }

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Slide" => "Slide__union",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"Slide__union" => "Slide",
						_ => null,
					};
				}

				public class Types
				{
					/// <summary>
					/// Member keys are "presentation__2" and "prop__3". Neither this union nor
					/// SlideType uses the number 1.
					/// </summary>
					public class SlideUnion : Pro.EntityFramework.Impl.UnionFieldBase<IAction.Types.ISlideType.Types.ISlideUnion.SlideType>, Pro.EntityFramework.IUnionField<IAction.Types.ISlideType.Types.ISlideUnion.SlideType>, IAction.Types.ISlideType.Types.ISlideUnion
					{
						public SlideUnion() : base(IAction.Types.ISlideType.Types.ISlideUnion.SlideType.None, "__tag")
						{
						}

						public IPresentationSlide Presentation
						{
							get => GetEntity<IPresentationSlide>("Presentation");
							set => SetEntity<IPresentationSlide>("Presentation", value);
						}

						public IPropSlide Prop
						{
							get => GetEntity<IPropSlide>("Prop");
							set => SetEntity<IPropSlide>("Prop", value);
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"Presentation" => "presentation__2",
								"Prop" => "prop__3",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"presentation__2" => "Presentation",
								"prop__3" => "Prop",
								_ => null,
							};
						}

						/// <summary>
						/// "Presentation" gives SlideType.Presentation and "Prop" gives
						/// SlideType.Prop. Any other name throws, and None is not produced.
						/// </summary>
						protected override IAction.Types.ISlideType.Types.ISlideUnion.SlideType PropNameToType(string propName)
						{
							return propName switch
							{
								"Presentation" => IAction.Types.ISlideType.Types.ISlideUnion.SlideType.Presentation,
								"Prop" => IAction.Types.ISlideType.Types.ISlideUnion.SlideType.Prop,
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}
					}
				}
			}

			/// <summary>
			/// The background payload. It holds one nested IBackground entity under "element__1".
			/// </summary>
			internal class BackgroundType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IBackgroundType
			{
				public BackgroundType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public IBackground Element
				{
					get => GetEntity<IBackground>("Element");
					set => SetEntity<IBackground>("Element", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Element" => "element__1",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"element__1" => "Element",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Timer payload: an action enum, a reference to a timer, a timer configuration entity
			/// and a double increment. Its keys are numbered 2, 4, 10 and 11. The gaps cause no
			/// problem, because the switches only match whole strings.
			/// </summary>
			internal class TimerType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ITimerType
			{
				public TimerType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public IAction.Types.ITimerType.Types.TimerAction ActionType
				{
					get => GetEnum<IAction.Types.ITimerType.Types.TimerAction>("ActionType");
					set => SetEnum<IAction.Types.ITimerType.Types.TimerAction>("ActionType", value);
				}

				/// <summary>
				/// Refers to the timer through the shared ICollectionElementType entity, not
				/// through a UUID alone.
				/// </summary>
				public Pro.EntityModels.ICollectionElementType TimerIdentification
				{
					get => GetEntity<Pro.EntityModels.ICollectionElementType>("TimerIdentification");
					set => SetEntity<Pro.EntityModels.ICollectionElementType>("TimerIdentification", value);
				}

				public Pro.EntityModels.ITimer.Types.IConfiguration TimerConfiguration
				{
					get => GetEntity<Pro.EntityModels.ITimer.Types.IConfiguration>("TimerConfiguration");
					set => SetEntity<Pro.EntityModels.ITimer.Types.IConfiguration>("TimerConfiguration", value);
				}

				/// <summary>
				/// A plain double under "increment_amount__11". No sign or range is enforced here.
				/// </summary>
				public double IncrementAmount
				{
					get => GetDouble("IncrementAmount");
					set => SetValue("IncrementAmount", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"ActionType" => "action_type__2",
						"TimerIdentification" => "timer_identification__4",
						"TimerConfiguration" => "timer_configuration__10",
						"IncrementAmount" => "increment_amount__11",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"action_type__2" => "ActionType",
						"timer_identification__4" => "TimerIdentification",
						"timer_configuration__10" => "TimerConfiguration",
						"increment_amount__11" => "IncrementAmount",
						_ => null,
					};
				}

				/// <summary>
				/// Empty. The TimerAction enum lives under IAction.Types.ITimerType.Types on the
				/// interface side.
				/// </summary>
				public class Types
				{
				}
			}

			/// <summary>
			/// Clear payload. It pairs a target-layer enum from its own interface with the
			/// ContentDestination enum declared at the IAction.Types level. DocumentType uses that
			/// same ContentDestination enum.
			/// </summary>
			internal class ClearType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IClearType
			{
				public ClearType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public IAction.Types.IClearType.Types.ClearTargetLayer TargetLayer
				{
					get => GetEnum<IAction.Types.IClearType.Types.ClearTargetLayer>("TargetLayer");
					set => SetEnum<IAction.Types.IClearType.Types.ClearTargetLayer>("TargetLayer", value);
				}

				/// <summary>
				/// Stored under "content_destination__4". DocumentType stores the same enum type
				/// under "content_destination__3", so the keys differ even though the type is
				/// shared.
				/// </summary>
				public IAction.Types.ContentDestination ContentDestination
				{
					get => GetEnum<IAction.Types.ContentDestination>("ContentDestination");
					set => SetEnum<IAction.Types.ContentDestination>("ContentDestination", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"TargetLayer" => "target_layer__2",
						"ContentDestination" => "content_destination__4",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"target_layer__2" => "TargetLayer",
						"content_destination__4" => "ContentDestination",
						_ => null,
					};
				}

				/// <summary>
				/// Empty. The ClearTargetLayer enum is declared on the interface side.
				/// </summary>
				public class Types
				{
				}
			}

			/// <summary>
			/// Clear-group payload. It refers to a group through one ICollectionElementType entity
			/// under "identification__1".
			/// </summary>
			internal class ClearGroupType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IClearGroupType
			{
				public ClearGroupType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public Pro.EntityModels.ICollectionElementType Identification
				{
					get => GetEntity<Pro.EntityModels.ICollectionElementType>("Identification");
					set => SetEntity<Pro.EntityModels.ICollectionElementType>("Identification", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Identification" => "identification__1",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"identification__1" => "Identification",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Transport payload. Its only field is a union whose members are play, pause and
			/// jump-to-time commands.
			/// </summary>
			internal class TransportControlType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ITransportControlType
			{
				/// <summary>
				/// The union is created under the name "Command", which maps to "Command__union".
				/// The get-only property keeps it fixed.
				/// </summary>
				public TransportControlType(bool enableCRDT) : base(enableCRDT)
				{
					Command = CreateUnion<Types.CommandUnion>("Command");
				}

				public IAction.Types.ITransportControlType.Types.ICommandUnion Command { get; }

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Command" => "Command__union",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"Command__union" => "Command",
						_ => null,
					};
				}

				public class Types
				{
					/// <summary>
					/// Play has no fields. Every property name throws and every key returns null.
					/// </summary>
					internal class Play : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ITransportControlType.Types.IPlay
					{
						public Play(bool enableCRDT) : base(enableCRDT)
						{
						}

						protected override string PropNameToKey(string propName)
						{
							throw new InvalidOperationException("Unknown property name");
						}

						protected override string KeyToPropName(string key)
						{
							return null;
						}
					}

					/// <summary>
					/// Pause has no fields either. Like Play, it can only be told apart by which
					/// union member holds it.
					/// </summary>
					internal class Pause : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ITransportControlType.Types.IPause
					{
						public Pause(bool enableCRDT) : base(enableCRDT)
						{
						}

						protected override string PropNameToKey(string propName)
						{
							throw new InvalidOperationException("Unknown property name");
						}

						protected override string KeyToPropName(string key)
						{
							return null;
						}
					}

					/// <summary>
					/// The only transport command with data: a single double Time under "time__1".
					/// </summary>
					internal class JumpToTime : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ITransportControlType.Types.IJumpToTime
					{
						public JumpToTime(bool enableCRDT) : base(enableCRDT)
						{
						}

						public double Time
						{
							get => GetDouble("Time");
							set => SetValue("Time", value);
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"Time" => "time__1",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"time__1" => "Time",
								_ => null,
							};
						}
					}

					/// <summary>
					/// A tagged union over Play, Pause and Jumptotime, keyed 1 to 3. It starts from
					/// the None value of CommandType, passed to the base class together with
					/// "__tag".
					/// </summary>
					public class CommandUnion : Pro.EntityFramework.Impl.UnionFieldBase<IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType>, Pro.EntityFramework.IUnionField<IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType>, IAction.Types.ITransportControlType.Types.ICommandUnion
					{
						public CommandUnion() : base(IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType.None, "__tag")
						{
						}

						public IAction.Types.ITransportControlType.Types.IPlay Play
						{
							get => GetEntity<IAction.Types.ITransportControlType.Types.IPlay>("Play");
							set => SetEntity<IAction.Types.ITransportControlType.Types.IPlay>("Play", value);
						}

						public IAction.Types.ITransportControlType.Types.IPause Pause
						{
							get => GetEntity<IAction.Types.ITransportControlType.Types.IPause>("Pause");
							set => SetEntity<IAction.Types.ITransportControlType.Types.IPause>("Pause", value);
						}

						/// <summary>
						/// The property name is "Jumptotime", its key is "jumpToTime__3" and its
						/// tag is CommandType.Jumptotime. All three switches use these exact
						/// spellings, so changing one without the others breaks the mapping.
						/// </summary>
						public IAction.Types.ITransportControlType.Types.IJumpToTime Jumptotime
						{
							get => GetEntity<IAction.Types.ITransportControlType.Types.IJumpToTime>("Jumptotime");
							set => SetEntity<IAction.Types.ITransportControlType.Types.IJumpToTime>("Jumptotime", value);
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"Play" => "play__1",
								"Pause" => "pause__2",
								"Jumptotime" => "jumpToTime__3",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"play__1" => "Play",
								"pause__2" => "Pause",
								"jumpToTime__3" => "Jumptotime",
								_ => null,
							};
						}

						/// <summary>
						/// Maps the three member names to their tags. Any other name throws.
						/// </summary>
						protected override IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType PropNameToType(string propName)
						{
							return propName switch
							{
								"Play" => IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType.Play,
								"Pause" => IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType.Pause,
								"Jumptotime" => IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType.Jumptotime,
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}
					}
				}
			}

			/// <summary>
			/// Stage layout payload. It holds a list of IStage.Types.IScreenAssignment entries and
			/// a SlideTarget enum, keyed 4 and 5.
			/// </summary>
			internal class StageLayoutType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IStageLayoutType
			{
				/// <summary>
				/// The assignment list is created once. "StageScreenAssignments" maps to
				/// "stage_screen_assignments__4".
				/// </summary>
				public StageLayoutType(bool enableCRDT) : base(enableCRDT)
				{
					StageScreenAssignments = CreateArray<Pro.EntityModels.IStage.Types.IScreenAssignment>("StageScreenAssignments");
				}

				public Pro.EntityFramework.IArrayField<Pro.EntityModels.IStage.Types.IScreenAssignment> StageScreenAssignments { get; }

				public IAction.Types.IStageLayoutType.Types.SlideTarget SlideTarget
				{
					get => GetEnum<IAction.Types.IStageLayoutType.Types.SlideTarget>("SlideTarget");
					set => SetEnum<IAction.Types.IStageLayoutType.Types.SlideTarget>("SlideTarget", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"StageScreenAssignments" => "stage_screen_assignments__4",
						"SlideTarget" => "slide_target__5",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"stage_screen_assignments__4" => "StageScreenAssignments",
						"slide_target__5" => "SlideTarget",
						_ => null,
					};
				}

				/// <summary>
				/// Empty. SlideTarget is declared under IAction.Types.IStageLayoutType.Types on the
				/// interface side, and SlideDestinationType also uses it.
				/// </summary>
				public class Types
				{
				}
			}

			/// <summary>
			/// Uses the SlideTarget enum declared for the stage layout payload, but stores it under
			/// "slide_target__1" instead of StageLayoutType's "slide_target__5".
			/// </summary>
			internal class SlideDestinationType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ISlideDestinationType
			{
				public SlideDestinationType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public IAction.Types.IStageLayoutType.Types.SlideTarget SlideTarget
				{
					get => GetEnum<IAction.Types.IStageLayoutType.Types.SlideTarget>("SlideTarget");
					set => SetEnum<IAction.Types.IStageLayoutType.Types.SlideTarget>("SlideTarget", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"SlideTarget" => "slide_target__1",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"slide_target__1" => "SlideTarget",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Prop payload. It refers to a prop through a collection element and holds a union
			/// that chooses between triggering and clearing it. The union's member keys are
			/// numbered 4 and 5, after "identification__3".
			/// </summary>
			internal class PropType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IPropType
			{
				/// <summary>
				/// The trigger union is created under the name "TriggerType", which maps to
				/// "TriggerType__union".
				/// </summary>
				public PropType(bool enableCRDT) : base(enableCRDT)
				{
					TriggerType = CreateUnion<Types.TriggerTypeUnion>("TriggerType");
				}

				public Pro.EntityModels.ICollectionElementType Identification
				{
					get => GetEntity<Pro.EntityModels.ICollectionElementType>("Identification");
					set => SetEntity<Pro.EntityModels.ICollectionElementType>("Identification", value);
				}

				public IAction.Types.IPropType.Types.ITriggerTypeUnion TriggerType { get; }

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Identification" => "identification__3",
						"TriggerType" => "TriggerType__union",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"identification__3" => "Identification",
						"TriggerType__union" => "TriggerType",
						_ => null,
					};
				}

				public class Types
				{
					/// <summary>
					/// Settings for triggering a prop: an auto-clear flag, a flag to follow the
					/// prop's own duration, and an explicit duration. These are three independent
					/// slots, and nothing here enforces a relation between them.
					/// </summary>
					internal class PropTrigger : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IPropType.Types.IPropTrigger
					{
						public PropTrigger(bool enableCRDT) : base(enableCRDT)
						{
						}

						public bool AutoClearEnabled
						{
							get => GetBool("AutoClearEnabled");
							set => SetValue("AutoClearEnabled", value);
						}

						public bool AutoClearFollowsPropDuration
						{
							get => GetBool("AutoClearFollowsPropDuration");
							set => SetValue("AutoClearFollowsPropDuration", value);
						}

						public double AutoClearDuration
						{
							get => GetDouble("AutoClearDuration");
							set => SetValue("AutoClearDuration", value);
						}

						/// <summary>
						/// Keys are numbered 1 to 3 in declaration order. For example,
						/// "AutoClearDuration" gives "auto_clear_duration__3".
						/// </summary>
						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"AutoClearEnabled" => "auto_clear_enabled__1",
								"AutoClearFollowsPropDuration" => "auto_clear_follows_prop_duration__2",
								"AutoClearDuration" => "auto_clear_duration__3",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"auto_clear_enabled__1" => "AutoClearEnabled",
								"auto_clear_follows_prop_duration__2" => "AutoClearFollowsPropDuration",
								"auto_clear_duration__3" => "AutoClearDuration",
								_ => null,
							};
						}
					}

					/// <summary>
					/// Clearing a prop needs no data. Both mapping methods reject every input.
					/// </summary>
					internal class PropClear : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IPropType.Types.IPropClear
					{
						public PropClear(bool enableCRDT) : base(enableCRDT)
						{
						}

						protected override string PropNameToKey(string propName)
						{
							throw new InvalidOperationException("Unknown property name");
						}

						protected override string KeyToPropName(string key)
						{
							return null;
						}
					}

					/// <summary>
					/// A tagged union over Trigger and Clear, keyed "trigger__4" and "clear__5". It
					/// starts from TriggerTypeType.None.
					/// </summary>
					public class TriggerTypeUnion : Pro.EntityFramework.Impl.UnionFieldBase<IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType>, Pro.EntityFramework.IUnionField<IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType>, IAction.Types.IPropType.Types.ITriggerTypeUnion
					{
						public TriggerTypeUnion() : base(IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType.None, "__tag")
						{
						}

						public IAction.Types.IPropType.Types.IPropTrigger Trigger
						{
							get => GetEntity<IAction.Types.IPropType.Types.IPropTrigger>("Trigger");
							set => SetEntity<IAction.Types.IPropType.Types.IPropTrigger>("Trigger", value);
						}

						public IAction.Types.IPropType.Types.IPropClear Clear
						{
							get => GetEntity<IAction.Types.IPropType.Types.IPropClear>("Clear");
							set => SetEntity<IAction.Types.IPropType.Types.IPropClear>("Clear", value);
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"Trigger" => "trigger__4",
								"Clear" => "clear__5",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"trigger__4" => "Trigger",
								"clear__5" => "Clear",
								_ => null,
							};
						}

						/// <summary>
						/// "Trigger" gives TriggerTypeType.Trigger and "Clear" gives
						/// TriggerTypeType.Clear. Any other name throws.
						/// </summary>
						protected override IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType PropNameToType(string propName)
						{
							return propName switch
							{
								"Trigger" => IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType.Trigger,
								"Clear" => IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType.Clear,
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}
					}
				}
			}

			/// <summary>
			/// Mask payload. It holds one ICollectionElementType under "identification__3".
			/// PropType and MultiScreenType also use the number 3 for this field, while
			/// ClearGroupType, DocumentType, AudienceLookType and MacroType use 1.
			/// </summary>
			internal class MaskType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IMaskType
			{
				public MaskType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public Pro.EntityModels.ICollectionElementType Identification
				{
					get => GetEntity<Pro.EntityModels.ICollectionElementType>("Identification");
					set => SetEntity<Pro.EntityModels.ICollectionElementType>("Identification", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Identification" => "identification__3",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"identification__3" => "Identification",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Message payload. It refers to a message and holds a list of token values, keyed 1
			/// and 3.
			/// </summary>
			internal class MessageType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IMessageType
			{
				/// <summary>
				/// The token list is created once. "Content" maps to "content__3".
				/// </summary>
				public MessageType(bool enableCRDT) : base(enableCRDT)
				{
					Content = CreateArray<Pro.EntityModels.IMessage.Types.ITokenValue>("Content");
				}

				/// <summary>
				/// The property name "MessageIdentificaton" and its key "message_identificaton__1"
				/// are spelled the same way in both switches and in the accessors, so they stay
				/// consistent with each other.
				/// </summary>
				public Pro.EntityModels.ICollectionElementType MessageIdentificaton
				{
					get => GetEntity<Pro.EntityModels.ICollectionElementType>("MessageIdentificaton");
					set => SetEntity<Pro.EntityModels.ICollectionElementType>("MessageIdentificaton", value);
				}

				public Pro.EntityFramework.IArrayField<Pro.EntityModels.IMessage.Types.ITokenValue> Content { get; }

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"MessageIdentificaton" => "message_identificaton__1",
						"Content" => "content__3",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"message_identificaton__1" => "MessageIdentificaton",
						"content__3" => "Content",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Communication payload. It holds a device reference, Format and Description strings,
			/// a list of generic commands, and a union of device-specific command data keyed 5 to
			/// 8, after "commands__4".
			/// </summary>
			internal class CommunicationType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ICommunicationType
			{
				/// <summary>
				/// Builds the Commands list and then the CommandTypeData union. Their names map to
				/// "commands__4" and "CommandTypeData__union".
				/// </summary>
				public CommunicationType(bool enableCRDT) : base(enableCRDT)
				{
					Commands = CreateArray<IAction.Types.ICommunicationType.Types.ICommand>("Commands");
					CommandTypeData = CreateUnion<Types.CommandTypeDataUnion>("CommandTypeData");
				}

				public Pro.EntityModels.ICollectionElementType DeviceIdentification
				{
					get => GetEntity<Pro.EntityModels.ICollectionElementType>("DeviceIdentification");
					set => SetEntity<Pro.EntityModels.ICollectionElementType>("DeviceIdentification", value);
				}

				public string Format
				{
					get => GetString("Format");
					set => SetValue("Format", value);
				}

				public string Description
				{
					get => GetString("Description");
					set => SetValue("Description", value);
				}

				public Pro.EntityFramework.IArrayField<IAction.Types.ICommunicationType.Types.ICommand> Commands { get; }

				public IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion CommandTypeData { get; }

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"DeviceIdentification" => "device_identification__1",
						"Format" => "format__2",
						"Description" => "description__3",
						"Commands" => "commands__4",
						"CommandTypeData" => "CommandTypeData__union",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"device_identification__1" => "DeviceIdentification",
						"format__2" => "Format",
						"description__3" => "Description",
						"commands__4" => "Commands",
						"CommandTypeData__union" => "CommandTypeData",
						_ => null,
					};
				}

				public class Types
				{
					/// <summary>
					/// A generic command: a name, a value string, an IIntRange entity under
					/// "replacement_range__3", and a list of possible value strings.
					/// </summary>
					internal class Command : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ICommunicationType.Types.ICommand
					{
						public Command(bool enableCRDT) : base(enableCRDT)
						{
							// The list holds plain strings rather than entities. It is created
							// once and exposed get-only.
							PossibleValues = CreateArray<string>("PossibleValues");
						}

						public string Name
						{
							get => GetString("Name");
							set => SetValue("Name", value);
						}

						public string Value
						{
							get => GetString("Value");
							set => SetValue("Value", value);
						}

						public Pro.EntityModels.IIntRange ReplacementRange
						{
							get => GetEntity<Pro.EntityModels.IIntRange>("ReplacementRange");
							set => SetEntity<Pro.EntityModels.IIntRange>("ReplacementRange", value);
						}

						public Pro.EntityFramework.IArrayField<string> PossibleValues { get; }

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"Name" => "name__1",
								"Value" => "value__2",
								"ReplacementRange" => "replacement_range__3",
								"PossibleValues" => "possible_values__4",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"name__1" => "Name",
								"value__2" => "Value",
								"replacement_range__3" => "ReplacementRange",
								"possible_values__4" => "PossibleValues",
								_ => null,
							};
						}
					}

					/// <summary>
					/// A command with a State enum and three unsigned values: Channel, Note and
					/// Intensity. The values are stored as uint with no range check in this class.
					/// </summary>
					internal class MIDICommand : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ICommunicationType.Types.IMIDICommand
					{
						public MIDICommand(bool enableCRDT) : base(enableCRDT)
						{
						}

						public IAction.Types.ICommunicationType.Types.IMIDICommand.Types.State State
						{
							get => GetEnum<IAction.Types.ICommunicationType.Types.IMIDICommand.Types.State>("State");
							set => SetEnum<IAction.Types.ICommunicationType.Types.IMIDICommand.Types.State>("State", value);
						}

						public uint Channel
						{
							get => GetUInt("Channel");
							set => SetValue("Channel", value);
						}

						public uint Note
						{
							get => GetUInt("Note");
							set => SetValue("Note", value);
						}

						public uint Intensity
						{
							get => GetUInt("Intensity");
							set => SetValue("Intensity", value);
						}

						/// <summary>
						/// Keys are numbered 1 to 4 in declaration order. For example, "Intensity"
						/// gives "intensity__4".
						/// </summary>
						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"State" => "state__1",
								"Channel" => "channel__2",
								"Note" => "note__3",
								"Intensity" => "intensity__4",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"state__1" => "State",
								"channel__2" => "Channel",
								"note__3" => "Note",
								"intensity__4" => "Intensity",
								_ => null,
							};
						}

						public class Types
						{
						}
					}

					/// <summary>
					/// A command with a CommandAction enum plus unsigned Output and Interval
					/// values, keyed 1 to 3.
					/// </summary>
					internal class GlobalCacheCommand : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ICommunicationType.Types.IGlobalCacheCommand
					{
						public GlobalCacheCommand(bool enableCRDT) : base(enableCRDT)
						{
						}

						public IAction.Types.ICommunicationType.Types.IGlobalCacheCommand.Types.CommandAction CommandAction
						{
							get => GetEnum<IAction.Types.ICommunicationType.Types.IGlobalCacheCommand.Types.CommandAction>("CommandAction");
							set => SetEnum<IAction.Types.ICommunicationType.Types.IGlobalCacheCommand.Types.CommandAction>("CommandAction", value);
						}

						public uint Output
						{
							get => GetUInt("Output");
							set => SetValue("Output", value);
						}

						public uint Interval
						{
							get => GetUInt("Interval");
							set => SetValue("Interval", value);
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"CommandAction" => "command_action__1",
								"Output" => "output__2",
								"Interval" => "interval__3",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"command_action__1" => "CommandAction",
								"output__2" => "Output",
								"interval__3" => "Interval",
								_ => null,
							};
						}

						public class Types
						{
						}
					}

					/// <summary>
					/// Holds only a CommandAction enum under "command_action__1". The enum type is
					/// declared under this class's own interface.
					/// </summary>
					internal class GVG100Command : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ICommunicationType.Types.IGVG100Command
					{
						public GVG100Command(bool enableCRDT) : base(enableCRDT)
						{
						}

						public IAction.Types.ICommunicationType.Types.IGVG100Command.Types.CommandAction CommandAction
						{
							get => GetEnum<IAction.Types.ICommunicationType.Types.IGVG100Command.Types.CommandAction>("CommandAction");
							set => SetEnum<IAction.Types.ICommunicationType.Types.IGVG100Command.Types.CommandAction>("CommandAction", value);
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"CommandAction" => "command_action__1",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"command_action__1" => "CommandAction",
								_ => null,
							};
						}

						public class Types
						{
						}
					}

					/// <summary>
					/// Has the same shape as the class above: one CommandAction under
					/// "command_action__1". Its enum is a different type, declared under its own
					/// interface, so values cannot be passed between the two.
					/// </summary>
					internal class SonyBVSCommand : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ICommunicationType.Types.ISonyBVSCommand
					{
						public SonyBVSCommand(bool enableCRDT) : base(enableCRDT)
						{
						}

						public IAction.Types.ICommunicationType.Types.ISonyBVSCommand.Types.CommandAction CommandAction
						{
							get => GetEnum<IAction.Types.ICommunicationType.Types.ISonyBVSCommand.Types.CommandAction>("CommandAction");
							set => SetEnum<IAction.Types.ICommunicationType.Types.ISonyBVSCommand.Types.CommandAction>("CommandAction", value);
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"CommandAction" => "command_action__1",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"command_action__1" => "CommandAction",
								_ => null,
							};
						}

						public class Types
						{
						}
					}

					/// <summary>
					/// A tagged union over four device-specific command kinds, keyed 5 to 8. One
					/// member's key keeps upper-case letters in its middle segment while its
					/// property name does not, so the mapping is not a mechanical case conversion
					/// and must be kept exactly as listed.
					/// </summary>
					public class CommandTypeDataUnion : Pro.EntityFramework.Impl.UnionFieldBase<IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType>, Pro.EntityFramework.IUnionField<IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType>, IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion
					{
						public CommandTypeDataUnion() : base(IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType.None, "__tag")
						{
						}

						public IAction.Types.ICommunicationType.Types.IMIDICommand MidiCommand
						{
							get => GetEntity<IAction.Types.ICommunicationType.Types.IMIDICommand>("MidiCommand");
							set => SetEntity<IAction.Types.ICommunicationType.Types.IMIDICommand>("MidiCommand", value);
						}

						public IAction.Types.ICommunicationType.Types.IGlobalCacheCommand GlobalCacheCommand
						{
							get => GetEntity<IAction.Types.ICommunicationType.Types.IGlobalCacheCommand>("GlobalCacheCommand");
							set => SetEntity<IAction.Types.ICommunicationType.Types.IGlobalCacheCommand>("GlobalCacheCommand", value);
						}

						public IAction.Types.ICommunicationType.Types.IGVG100Command Gvg100Command
						{
							get => GetEntity<IAction.Types.ICommunicationType.Types.IGVG100Command>("Gvg100Command");
							set => SetEntity<IAction.Types.ICommunicationType.Types.IGVG100Command>("Gvg100Command", value);
						}

						public IAction.Types.ICommunicationType.Types.ISonyBVSCommand SonyBvsCommand
						{
							get => GetEntity<IAction.Types.ICommunicationType.Types.ISonyBVSCommand>("SonyBvsCommand");
							set => SetEntity<IAction.Types.ICommunicationType.Types.ISonyBVSCommand>("SonyBvsCommand", value);
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"MidiCommand" => "midi_command__5",
								"GlobalCacheCommand" => "global_cache_command__6",
								"Gvg100Command" => "gvg100_command__7",
								"SonyBvsCommand" => "sony_BVS_command__8",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"midi_command__5" => "MidiCommand",
								"global_cache_command__6" => "GlobalCacheCommand",
								"gvg100_command__7" => "Gvg100Command",
								"sony_BVS_command__8" => "SonyBvsCommand",
								_ => null,
							};
						}

						/// <summary>
						/// Member names and tag names match case for case. For example,
						/// "MidiCommand" gives CommandTypeDataType.MidiCommand. Any other name
						/// throws.
						/// </summary>
						protected override IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType PropNameToType(string propName)
						{
							return propName switch
							{
								"MidiCommand" => IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType.MidiCommand,
								"GlobalCacheCommand" => IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType.GlobalCacheCommand,
								"Gvg100Command" => IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType.Gvg100Command,
								"SonyBvsCommand" => IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType.SonyBvsCommand,
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}
					}
				}
			}

			/// <summary>
			/// Multi-screen payload. It holds one ICollectionElementType under "identification__3".
			/// </summary>
			internal class MultiScreenType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IMultiScreenType
			{
				public MultiScreenType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public Pro.EntityModels.ICollectionElementType Identification
				{
					get => GetEntity<Pro.EntityModels.ICollectionElementType>("Identification");
					set => SetEntity<Pro.EntityModels.ICollectionElementType>("Identification", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Identification" => "identification__3",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"identification__3" => "Identification",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Presentation document payload. It refers to a document, a selected arrangement by
			/// UUID, and a ContentDestination, keyed 1 to 3.
			/// </summary>
			internal class DocumentType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IDocumentType
			{
				public DocumentType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public Pro.EntityModels.ICollectionElementType Identification
				{
					get => GetEntity<Pro.EntityModels.ICollectionElementType>("Identification");
					set => SetEntity<Pro.EntityModels.ICollectionElementType>("Identification", value);
				}

				/// <summary>
				/// A UUID entity under "selected_arrangement__2". This class does not check it
				/// against the document.
				/// </summary>
				public Pro.EntityModels.IUUID SelectedArrangement
				{
					get => GetEntity<Pro.EntityModels.IUUID>("SelectedArrangement");
					set => SetEntity<Pro.EntityModels.IUUID>("SelectedArrangement", value);
				}

				public IAction.Types.ContentDestination ContentDestination
				{
					get => GetEnum<IAction.Types.ContentDestination>("ContentDestination");
					set => SetEnum<IAction.Types.ContentDestination>("ContentDestination", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Identification" => "identification__1",
						"SelectedArrangement" => "selected_arrangement__2",
						"ContentDestination" => "content_destination__3",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"identification__1" => "Identification",
						"selected_arrangement__2" => "SelectedArrangement",
						"content_destination__3" => "ContentDestination",
						_ => null,
					};
				}
			}

			/// <summary>
			/// External presentation payload. It holds one nested IURL entity under "url__1",
			/// stored as an entity rather than a string.
			/// </summary>
			internal class ExternalPresentationType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IExternalPresentationType
			{
				public ExternalPresentationType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public Pro.EntityModels.IURL Url
				{
					get => GetEntity<Pro.EntityModels.IURL>("Url");
					set => SetEntity<Pro.EntityModels.IURL>("Url", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Url" => "url__1",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"url__1" => "Url",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Audience look payload. It holds one ICollectionElementType under
			/// "identification__1".
			/// </summary>
			internal class AudienceLookType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IAudienceLookType
			{
				public AudienceLookType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public Pro.EntityModels.ICollectionElementType Identification
				{
					get => GetEntity<Pro.EntityModels.ICollectionElementType>("Identification");
					set => SetEntity<Pro.EntityModels.ICollectionElementType>("Identification", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Identification" => "identification__1",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"identification__1" => "Identification",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Audio input payload: an int Index, an OverrideMode flag with a BehaviorMode entity,
			/// and an OverrideVolume flag with a double Volume, keyed 1 to 5. Each flag and its
			/// value are separate slots, and nothing here links them.
			/// </summary>
			internal class AudioInputType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IAudioInputType
			{
				public AudioInputType(bool enableCRDT) : base(enableCRDT)
				{
				}

				/// <summary>
				/// A signed int read with GetInt, so a negative index can be stored. No bound is
				/// checked here.
				/// </summary>
				public int Index
				{
					get => GetInt("Index");
					set => SetValue("Index", value);
				}

				public bool OverrideMode
				{
					get => GetBool("OverrideMode");
					set => SetValue("OverrideMode", value);
				}

				public Pro.EntityModels.IAudioInput.Types.IBehaviorMode BehaviorMode
				{
					get => GetEntity<Pro.EntityModels.IAudioInput.Types.IBehaviorMode>("BehaviorMode");
					set => SetEntity<Pro.EntityModels.IAudioInput.Types.IBehaviorMode>("BehaviorMode", value);
				}

				public bool OverrideVolume
				{
					get => GetBool("OverrideVolume");
					set => SetValue("OverrideVolume", value);
				}

				public double Volume
				{
					get => GetDouble("Volume");
					set => SetValue("Volume", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Index" => "index__1",
						"OverrideMode" => "override_mode__2",
						"BehaviorMode" => "behavior_mode__3",
						"OverrideVolume" => "override_volume__4",
						"Volume" => "volume__5",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"index__1" => "Index",
						"override_mode__2" => "OverrideMode",
						"behavior_mode__3" => "BehaviorMode",
						"override_volume__4" => "OverrideVolume",
						"volume__5" => "Volume",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Macro payload. It holds one ICollectionElementType under "identification__1".
			/// </summary>
			internal class MacroType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.IMacroType
			{
				public MacroType(bool enableCRDT) : base(enableCRDT)
				{
				}

				public Pro.EntityModels.ICollectionElementType Identification
				{
					get => GetEntity<Pro.EntityModels.ICollectionElementType>("Identification");
					set => SetEntity<Pro.EntityModels.ICollectionElementType>("Identification", value);
				}

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Identification" => "identification__1",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"identification__1" => "Identification",
						_ => null,
					};
				}
			}

			/// <summary>
			/// Capture payload. Its only field is a union that chooses between starting and
			/// stopping a capture.
			/// </summary>
			internal class CaptureType : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ICaptureType
			{
				/// <summary>
				/// The union is created under the name "CaptureAction", which maps to
				/// "CaptureAction__union".
				/// </summary>
				public CaptureType(bool enableCRDT) : base(enableCRDT)
				{
					CaptureAction = CreateUnion<Types.CaptureActionUnion>("CaptureAction");
				}

				public IAction.Types.ICaptureType.Types.ICaptureActionUnion CaptureAction { get; }

				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"CaptureAction" => "CaptureAction__union",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"CaptureAction__union" => "CaptureAction",
						_ => null,
					};
				}

				public class Types
				{
					/// <summary>
					/// Start carries a preset reference as an ICollectionElementType under
					/// "preset_identification__1".
					/// </summary>
					internal class CaptureStart : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ICaptureType.Types.ICaptureStart
					{
						public CaptureStart(bool enableCRDT) : base(enableCRDT)
						{
						}

						public Pro.EntityModels.ICollectionElementType PresetIdentification
						{
							get => GetEntity<Pro.EntityModels.ICollectionElementType>("PresetIdentification");
							set => SetEntity<Pro.EntityModels.ICollectionElementType>("PresetIdentification", value);
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"PresetIdentification" => "preset_identification__1",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"preset_identification__1" => "PresetIdentification",
								_ => null,
							};
						}
					}

					/// <summary>
					/// Stop carries one flag under "shows_alert_before_stopping__1".
					/// </summary>
					internal class CaptureStop : Pro.EntityFramework.Impl.EntityBase, Pro.EntityFramework.IEntityObject, IAction.Types.ICaptureType.Types.ICaptureStop
					{
						public CaptureStop(bool enableCRDT) : base(enableCRDT)
						{
						}

						public bool ShowsAlertBeforeStopping
						{
							get => GetBool("ShowsAlertBeforeStopping");
							set => SetValue("ShowsAlertBeforeStopping", value);
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"ShowsAlertBeforeStopping" => "shows_alert_before_stopping__1",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"shows_alert_before_stopping__1" => "ShowsAlertBeforeStopping",
								_ => null,
							};
						}
					}

					/// <summary>
					/// A tagged union over Start and Stop, keyed "start__1" and "stop__2". It
					/// starts from CaptureActionType.None.
					/// </summary>
					public class CaptureActionUnion : Pro.EntityFramework.Impl.UnionFieldBase<IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType>, Pro.EntityFramework.IUnionField<IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType>, IAction.Types.ICaptureType.Types.ICaptureActionUnion
					{
						public CaptureActionUnion() : base(IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType.None, "__tag")
						{
						}

						public IAction.Types.ICaptureType.Types.ICaptureStart Start
						{
							get => GetEntity<IAction.Types.ICaptureType.Types.ICaptureStart>("Start");
							set => SetEntity<IAction.Types.ICaptureType.Types.ICaptureStart>("Start", value);
						}

						public IAction.Types.ICaptureType.Types.ICaptureStop Stop
						{
							get => GetEntity<IAction.Types.ICaptureType.Types.ICaptureStop>("Stop");
							set => SetEntity<IAction.Types.ICaptureType.Types.ICaptureStop>("Stop", value);
						}

						protected override string PropNameToKey(string propName)
						{
							return propName switch
							{
								"Start" => "start__1",
								"Stop" => "stop__2",
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}

						protected override string KeyToPropName(string key)
						{
							return key switch
							{
								"start__1" => "Start",
								"stop__2" => "Stop",
								_ => null,
							};
						}

						/// <summary>
						/// "Start" gives CaptureActionType.Start and "Stop" gives
						/// CaptureActionType.Stop. Any other name throws.
						/// </summary>
						protected override IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType PropNameToType(string propName)
						{
							return propName switch
							{
								"Start" => IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType.Start,
								"Stop" => IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType.Stop,
								_ => throw new InvalidOperationException("Unknown property name"),
							};
						}
					}
				}
			}

			/// <summary>
			/// The top-level payload union for an action, with 26 members. Their keys run from 16
			/// to 43, and 31 and 35 are not used. Each member is a nested payload entity. The tag
			/// enum starts at None, passed to the base class with "__tag".
			/// </summary>
			public class ActionTypeDataUnion : Pro.EntityFramework.Impl.UnionFieldBase<IAction.Types.IActionTypeDataUnion.ActionTypeDataType>, Pro.EntityFramework.IUnionField<IAction.Types.IActionTypeDataUnion.ActionTypeDataType>, IAction.Types.IActionTypeDataUnion
			{
				/// <summary>
				/// Parameterless, like every union in this file. It is reached through Action's
				/// constructor call to CreateUnion.
				/// </summary>
				public ActionTypeDataUnion() : base(IAction.Types.IActionTypeDataUnion.ActionTypeDataType.None, "__tag")
				{
				}

				/// <summary>
				/// The only member typed as the shared ICollectionElementType. Every other member
				/// is a payload interface declared under IAction.Types.
				/// </summary>
				public Pro.EntityModels.ICollectionElementType CollectionElement
				{
					get => GetEntity<Pro.EntityModels.ICollectionElementType>("CollectionElement");
					set => SetEntity<Pro.EntityModels.ICollectionElementType>("CollectionElement", value);
				}

				public IAction.Types.IPlaylistItemType PlaylistItem
				{
					get => GetEntity<IAction.Types.IPlaylistItemType>("PlaylistItem");
					set => SetEntity<IAction.Types.IPlaylistItemType>("PlaylistItem", value);
				}

				public IAction.Types.IBlendModeType BlendMode
				{
					get => GetEntity<IAction.Types.IBlendModeType>("BlendMode");
					set => SetEntity<IAction.Types.IBlendModeType>("BlendMode", value);
				}

				public IAction.Types.ITransitionType Transition
				{
					get => GetEntity<IAction.Types.ITransitionType>("Transition");
					set => SetEntity<IAction.Types.ITransitionType>("Transition", value);
				}

				/// <summary>
				/// The media payload member. Through MediaType's Markers it can hold nested
				/// actions, which makes this the recursive branch of the union.
				/// </summary>
				public IAction.Types.IMediaType Media
				{
					get => GetEntity<IAction.Types.IMediaType>("Media");
					set => SetEntity<IAction.Types.IMediaType>("Media", value);
				}

				public IAction.Types.IDoubleType DoubleItem
				{
					get => GetEntity<IAction.Types.IDoubleType>("DoubleItem");
					set => SetEntity<IAction.Types.IDoubleType>("DoubleItem", value);
				}

				public IAction.Types.IEffectsType Effects
				{
					get => GetEntity<IAction.Types.IEffectsType>("Effects");
					set => SetEntity<IAction.Types.IEffectsType>("Effects", value);
				}

				public IAction.Types.ISlideType Slide
				{
					get => GetEntity<IAction.Types.ISlideType>("Slide");
					set => SetEntity<IAction.Types.ISlideType>("Slide", value);
				}

				public IAction.Types.IBackgroundType Background
				{
					get => GetEntity<IAction.Types.IBackgroundType>("Background");
					set => SetEntity<IAction.Types.IBackgroundType>("Background", value);
				}

				public IAction.Types.ITimerType Timer
				{
					get => GetEntity<IAction.Types.ITimerType>("Timer");
					set => SetEntity<IAction.Types.ITimerType>("Timer", value);
				}

				public IAction.Types.IClearType Clear
				{
					get => GetEntity<IAction.Types.IClearType>("Clear");
					set => SetEntity<IAction.Types.IClearType>("Clear", value);
				}

				public IAction.Types.IStageLayoutType Stage
				{
					get => GetEntity<IAction.Types.IStageLayoutType>("Stage");
					set => SetEntity<IAction.Types.IStageLayoutType>("Stage", value);
				}

				public IAction.Types.IPropType Prop
				{
					get => GetEntity<IAction.Types.IPropType>("Prop");
					set => SetEntity<IAction.Types.IPropType>("Prop", value);
				}

				public IAction.Types.IMaskType Mask
				{
					get => GetEntity<IAction.Types.IMaskType>("Mask");
					set => SetEntity<IAction.Types.IMaskType>("Mask", value);
				}

				public IAction.Types.IMessageType Message
				{
					get => GetEntity<IAction.Types.IMessageType>("Message");
					set => SetEntity<IAction.Types.IMessageType>("Message", value);
				}

				public IAction.Types.ICommunicationType Communication
				{
					get => GetEntity<IAction.Types.ICommunicationType>("Communication");
					set => SetEntity<IAction.Types.ICommunicationType>("Communication", value);
				}

				public IAction.Types.IMultiScreenType MultiScreen
				{
					get => GetEntity<IAction.Types.IMultiScreenType>("MultiScreen");
					set => SetEntity<IAction.Types.IMultiScreenType>("MultiScreen", value);
				}

				public IAction.Types.IDocumentType PresentationDocument
				{
					get => GetEntity<IAction.Types.IDocumentType>("PresentationDocument");
					set => SetEntity<IAction.Types.IDocumentType>("PresentationDocument", value);
				}

				public IAction.Types.IExternalPresentationType ExternalPresentation
				{
					get => GetEntity<IAction.Types.IExternalPresentationType>("ExternalPresentation");
					set => SetEntity<IAction.Types.IExternalPresentationType>("ExternalPresentation", value);
				}

				public IAction.Types.IAudienceLookType AudienceLook
				{
					get => GetEntity<IAction.Types.IAudienceLookType>("AudienceLook");
					set => SetEntity<IAction.Types.IAudienceLookType>("AudienceLook", value);
				}

				public IAction.Types.IAudioInputType AudioInput
				{
					get => GetEntity<IAction.Types.IAudioInputType>("AudioInput");
					set => SetEntity<IAction.Types.IAudioInputType>("AudioInput", value);
				}

				public IAction.Types.ISlideDestinationType SlideDestination
				{
					get => GetEntity<IAction.Types.ISlideDestinationType>("SlideDestination");
					set => SetEntity<IAction.Types.ISlideDestinationType>("SlideDestination", value);
				}

				public IAction.Types.IMacroType Macro
				{
					get => GetEntity<IAction.Types.IMacroType>("Macro");
					set => SetEntity<IAction.Types.IMacroType>("Macro", value);
				}

				public IAction.Types.IClearGroupType ClearGroup
				{
					get => GetEntity<IAction.Types.IClearGroupType>("ClearGroup");
					set => SetEntity<IAction.Types.IClearGroupType>("ClearGroup", value);
				}

				public IAction.Types.ITransportControlType TransportControl
				{
					get => GetEntity<IAction.Types.ITransportControlType>("TransportControl");
					set => SetEntity<IAction.Types.ITransportControlType>("TransportControl", value);
				}

				public IAction.Types.ICaptureType Capture
				{
					get => GetEntity<IAction.Types.ICaptureType>("Capture");
					set => SetEntity<IAction.Types.ICaptureType>("Capture", value);
				}

				/// <summary>
				/// Example: "CollectionElement" gives "collection_element__16", "Communication"
				/// gives "communication__32" and "Capture" gives "capture__43". Any unlisted name
				/// throws InvalidOperationException.
				/// </summary>
				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"CollectionElement" => "collection_element__16",
						"PlaylistItem" => "playlist_item__17",
						"BlendMode" => "blend_mode__18",
						"Transition" => "transition__19",
						"Media" => "media__20",
						"DoubleItem" => "double_item__21",
						"Effects" => "effects__22",
						"Slide" => "slide__23",
						"Background" => "background__24",
						"Timer" => "timer__25",
						"Clear" => "clear__26",
						"Stage" => "stage__27",
						"Prop" => "prop__28",
						"Mask" => "mask__29",
						"Message" => "message__30",
						"Communication" => "communication__32",
						"MultiScreen" => "multi_screen__33",
						"PresentationDocument" => "presentation_document__34",
						"ExternalPresentation" => "external_presentation__36",
						"AudienceLook" => "audience_look__37",
						"AudioInput" => "audio_input__38",
						"SlideDestination" => "slide_destination__39",
						"Macro" => "macro__40",
						"ClearGroup" => "clear_group__41",
						"TransportControl" => "transport_control__42",
						"Capture" => "capture__43",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}

				/// <summary>
				/// Inverse of PropNameToKey for all 26 keys. A key using one of the unused numbers,
				/// or any other unknown key, returns null.
				/// </summary>
				protected override string KeyToPropName(string key)
				{
					return key switch
					{
						"collection_element__16" => "CollectionElement",
						"playlist_item__17" => "PlaylistItem",
						"blend_mode__18" => "BlendMode",
						"transition__19" => "Transition",
						"media__20" => "Media",
						"double_item__21" => "DoubleItem",
						"effects__22" => "Effects",
						"slide__23" => "Slide",
						"background__24" => "Background",
						"timer__25" => "Timer",
						"clear__26" => "Clear",
						"stage__27" => "Stage",
						"prop__28" => "Prop",
						"mask__29" => "Mask",
						"message__30" => "Message",
						"communication__32" => "Communication",
						"multi_screen__33" => "MultiScreen",
						"presentation_document__34" => "PresentationDocument",
						"external_presentation__36" => "ExternalPresentation",
						"audience_look__37" => "AudienceLook",
						"audio_input__38" => "AudioInput",
						"slide_destination__39" => "SlideDestination",
						"macro__40" => "Macro",
						"clear_group__41" => "ClearGroup",
						"transport_control__42" => "TransportControl",
						"capture__43" => "Capture",
						_ => null,
					};
				}

				/// <summary>
				/// Member names and tag names match case for case. For example,
				/// "PresentationDocument" gives ActionTypeDataType.PresentationDocument. None is
				/// never returned. All three switches must list the same 26 names, or one of them
				/// will reach its default for a valid member.
				/// </summary>
				protected override IAction.Types.IActionTypeDataUnion.ActionTypeDataType PropNameToType(string propName)
				{
					return propName switch
					{
						"CollectionElement" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.CollectionElement,
						"PlaylistItem" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.PlaylistItem,
						"BlendMode" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.BlendMode,
						"Transition" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Transition,
						"Media" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Media,
						"DoubleItem" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.DoubleItem,
						"Effects" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Effects,
						"Slide" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Slide,
						"Background" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Background,
						"Timer" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Timer,
						"Clear" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Clear,
						"Stage" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Stage,
						"Prop" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Prop,
						"Mask" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Mask,
						"Message" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Message,
						"Communication" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Communication,
						"MultiScreen" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.MultiScreen,
						"PresentationDocument" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.PresentationDocument,
						"ExternalPresentation" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.ExternalPresentation,
						"AudienceLook" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.AudienceLook,
						"AudioInput" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.AudioInput,
						"SlideDestination" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.SlideDestination,
						"Macro" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Macro,
						"ClearGroup" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.ClearGroup,
						"TransportControl" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.TransportControl,
						"Capture" => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Capture,
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}
			}
		}
	}
}
