/*
 * Answers the prop part of the network API. Handle picks one operation by which field of the
 * request is set. Each operation looks up its target by id in the prop source's flat list or group
 * list, then fills one field of a fresh prop response attached to the outgoing message, or marks
 * the action as not found when the lookup fails. Reads, triggering and clearing run on the calling
 * thread. Deleting, editing, creating and removing props and groups go through the UI dispatcher,
 * and the two update operations make their edits inside the undo stack's ignore context.
 */
using ProPresenter.DO.Props;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Nullability;
using Pro.SerializationInterop.RVProtoData;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.Controller.NetworkAPI
{
	public static class PropHandler
	{
		/// <summary>
		/// Arms are tested top to bottom and the first request field that is set wins. There is no
		/// discard arm, so a request with none of these fields set throws a
		/// SwitchExpressionException instead of producing a not-found reply.
		/// </summary>
		public static NetworkAPI_v1 Handle(IPropSource props, ITriggering triggering, IUiDispatcher dispatcher, API_v1_Prop_Request request)
			=> request switch
			{
				{ Props: not null } => Props(props, triggering.ActiveProps),
				{ GetProp: { Id: string id } } => Prop(props, id, triggering.ActiveProps),
				{ DeleteProp: { Id: string id } } => Delete(props, id, dispatcher),
				{ TriggerProp: { Id: string id } } => Trigger(props, triggering, id),
				{ ClearProp: { Id: string id } } => Clear(props, triggering, id),
				{ GetThumbnail: { Id: string id, Quality: int quality } } => GetThumbnail(props, id, quality),
				{ PutProp: { } act } => PutProp(props, dispatcher, act),
				{ PutPropCollection: { } act } => PutPropCollection(props, dispatcher, act),
				{ PostPropCollections: { } act } => PostPropCollection(props, dispatcher, act),
				{ DeletePropCollection: { } act } => DeleteCollection(props, dispatcher, act),
			};

		public static NetworkAPI_v1 Props(IPropSource props, IEnumerable<IPropCue> activeProps) => Common.Build(v1 =>
		{
			var action = Common.Action(v1);
			action.UpdateIdentifier = "/v1/props";
			var propResponse = action.PropResponse();

			// Positions passed to Common.ID follow the enumeration order of FlatCollection: the
			// first prop gets 0, the second 1, and so on. The counter only advances while Add
			// enumerates the Select.
			uint index = 0;

			propResponse.Props = new API_v1_Prop_Response.Types.Props();
			// Each prop is marked active by testing it for membership in the triggering engine's
			// current active props.
			propResponse.Props.Props_.Add(props.FlatCollection.Select(c => new API_v1_PropData
			{
				Id = Common.ID(c, index++),
				IsActive = activeProps.Contains(c)
			}));
		});

		static NetworkAPI_v1 Prop(IPropSource props, string id, IEnumerable<IPropCue> activeProps) => Common.Build(v1 =>
		{
			if (Common.TryFindItem(props.FlatCollection, id, out var prop))
			{
				var action = Common.Action(v1);
				var propResponse = action.PropResponse();

				// Active state comes from taking the element at the found index in FlatCollection
				// and testing it against the active set. ElementAtOrDefault yields the default
				// value rather than throwing when that index is past the end.
				propResponse.GetProp = new API_v1_Prop_Response.Types.GetProp
				{
					Prop = new()
					{
						Id = Common.ID(prop),
						IsActive = activeProps.Contains(props.FlatCollection.ElementAtOrDefault((int)prop.Index))
					},
				};
			}
			else Common.NotFound(Common.Action(v1));
		});

		static NetworkAPI_v1 Delete(IPropSource props, string id, IUiDispatcher dispatcher) => Common.Build(v1 =>
		{
			if (Common.TryFindItem(props.FlatCollection, id, out var prop))
			{
				// Removal is marshalled through the UI dispatcher, and the success response is
				// built only after Invoke returns.
				dispatcher.Invoke(() => props.RemoveProp(prop.Item));

				var action = Common.Action(v1);
				var propResponse = action.PropResponse();
				propResponse.DeleteProp = new();
			}
			else Common.NotFound(Common.Action(v1));
		});

		static NetworkAPI_v1 Trigger(IPropSource props, ITriggering triggering, string id) => Common.Build(v1 =>
		{
			if (Common.TryFindItem(props.FlatCollection, id, out var prop))
			{
				var cue = prop.Item;
				// A prop that is already active is not triggered again, but the caller still gets
				// a success response, so repeated triggers change nothing.
				if (!triggering.ActiveProps.Contains(cue))
				{
					cue.ThrowWhenNull();

					triggering.TriggerProp(cue);
				}

				var action = Common.Action(v1);
				var propResponse = action.PropResponse();
				propResponse.TriggerProp = new();
			}
			else Common.NotFound(Common.Action(v1));
		});

		static NetworkAPI_v1 Clear(IPropSource props, ITriggering triggering, string id) => Common.Build(v1 =>
		{
			if (Common.TryFindItem(props.FlatCollection, id, out var prop))
			{
				// Unlike Trigger, clearing is forwarded without checking whether the prop is
				// active.
				triggering.ClearProp(prop.Item);

				var action = Common.Action(v1);
				var propResponse = action.PropResponse();
				propResponse.ClearProp = new();
			}
			else Common.NotFound(Common.Action(v1));
		});

		static NetworkAPI_v1 GetThumbnail(IPropSource props, string id, int quality) => Common.Build(v1 =>
		{
			if (Common.TryFindItem(props.FlatCollection, id, out var prop))
			{
				var action = Common.Action(v1);
				var propResponse = action.PropResponse();

				// The thumbnail is rendered from the prop's slide action, with null as the second
				// argument and the client's quality value.
				propResponse.GetThumbnail = new API_v1_Prop_Response.Types.GetThumbnail
				{
					Data = Common.GetThumbnail(prop.Item.SlideAction, null, quality)
				};
			}
			else Common.NotFound(Common.Action(v1));
		});

		/// <summary>
		/// Creates an empty prop response and attaches it to the action, replacing any earlier one.
		/// Callers then set a single operation field on the returned object.
		/// </summary>
		static API_v1_Prop_Response PropResponse(this NetworkAPI_v1.Types.Action action)
		{
			var response = new API_v1_Prop_Response();
			action.PropResponse = response;

			return response;
		}

		static NetworkAPI_v1 PutProp(IPropSource propSource, IUiDispatcher dispatcher, API_v1_Prop_Request.Types.PutProp propUpdate)
		{
			// The message is built directly rather than through Common.Build, and it is returned
			// after the dispatcher call completes.
			var v1 = new NetworkAPI_v1();

			if (Common.TryFindItem(propSource.FlatCollection, propUpdate.Id, out var packet))
			{
				dispatcher.Invoke(() =>
				{
					// When UndoStack is null, the using declaration holds null and nothing is
					// disposed at the end of the lambda.
					using var _ = packet.Item.UndoStack?.StartIgnoreContext();

					// A missing or empty name leaves the current name unchanged.
					if (propUpdate.NameChange.NullableIsNullOrEmpty() == false)
						packet.Item.Name = propUpdate.NameChange;

					if (propUpdate.AutoClearChange is not null)
					{
						// Auto-clear changes are dropped for props without a slide action, yet the
						// reply still reports success.
						if (packet.Item.SlideAction is not null)
						{
							packet.Item.SlideAction.AutoClearDuration = propUpdate.AutoClearChange.AutoClearDuration;
							packet.Item.SlideAction.AutoClearEnabled = propUpdate.AutoClearChange.AutoClearEnabled;
						}
					}
				});

				var action = Common.Action(v1);
				var propResponse = action.PropResponse();
				// The reply reflects the prop after the edit, reporting 0 and false when it has no
				// slide action.
				propResponse.PutProp = new API_v1_Prop_Response.Types.PutProp
				{
					Prop = ProtoProp(new Identification(packet.ID, packet.Item.Name, packet.Index), packet.Item.SlideAction?.AutoClearDuration ?? 0, packet.Item.SlideAction?.AutoClearEnabled ?? false)
				};
			}
			else Common.NotFound(Common.Action(v1));

			return v1;
		}

		static NetworkAPI_v1 PostPropCollection(IPropSource propSource, IUiDispatcher dispatcher, API_v1_Prop_Request.Types.PostPropCollections collection)
		{
			var v1 = new NetworkAPI_v1();
			// Group creation and the reply are both built inside the dispatcher call. A null
			// result from CreateGroup is reported as not found.
			dispatcher.Invoke(() =>
			{
				if (propSource.CreateGroup(collection.Name, out var index) is { } group)
				{
					var action = Common.Action(v1);
					var propResponse = action.PropResponse();
					propResponse.PostPropCollections = new API_v1_Prop_Response.Types.PostPropCollections
					{
						PropCollection = PropCollection(new Identification(((IIdentifiable)group).ID, group.Name, (uint)index), group.SingleMode, ProtoProps(group))
					};
				}
				else Common.NotFound(Common.Action(v1));
			});
			return v1;
		}

		static NetworkAPI_v1 PutPropCollection(IPropSource propSource, IUiDispatcher dispatcher, API_v1_Prop_Request.Types.PutPropCollection collection)
		{
			var v1 = new NetworkAPI_v1();
			dispatcher.Invoke(() =>
			{
				if (Common.TryFindItem(propSource.PropGroups, collection.Id, out var group))
				{
					using (group.Item.UndoStack?.StartIgnoreContext())
					{
						// A rename needs both an Id message and a non-empty name.
						if (collection.Changes.Id != null && !string.IsNullOrEmpty(collection.Changes.Id.Name))
							group.Item.Name = collection.Changes.Id.Name;

						// SingleMode is assigned on every update, so a request that leaves
						// SinglePropEnabled unset writes its default value.
						group.Item.SingleMode = collection.Changes.SinglePropEnabled;

						foreach (var prop in collection.Changes.Props)
						{
							// Prop ids are looked up only within this group. Ids not found there,
							// and props without a slide action, are skipped without error.
							if (Common.TryFindItem<IPropCue>(group.Item, prop.Id, out var subProp))
							{
								if (subProp.Item.SlideAction is not null)
								{
									subProp.Item.SlideAction.AutoClearDuration = prop.AutoClearDuration;
									subProp.Item.SlideAction.AutoClearEnabled = prop.AutoClearEnabled;
								}
							}
						}
					}
					// The reply is built after the ignore context is disposed and echoes the
					// group's state after all the edits.
					var action = Common.Action(v1);
					var propResponse = action.PropResponse();
					propResponse.PutPropCollection = new API_v1_Prop_Response.Types.PutPropCollection
					{
						PropCollection = PropCollection(new Identification(group.ID, group.Item.Name, group.Index), group.Item.SingleMode, ProtoProps(group.Item))
					};
				}
				else Common.NotFound(Common.Action(v1));
			});

			return v1;
		}

		static NetworkAPI_v1 DeleteCollection(IPropSource propSource, IUiDispatcher dispatcher, API_v1_Prop_Request.Types.DeletePropCollection collection)
		{
			var v1 = new NetworkAPI_v1();
			dispatcher.Invoke(() =>
			{
				if (Common.TryFindItem(propSource.PropGroups, collection.Id, out var group))
				{
					// Lookup and removal share one dispatcher call, so the group that was found is
					// the one that gets removed.
					propSource.RemoveGroup(group.Item);

					var action = Common.Action(v1);
					var propResponse = action.PropResponse();
					propResponse.DeletePropCollection = new API_v1_Prop_Response.Types.DeletePropCollection();
				}
				else Common.NotFound(Common.Action(v1));
			});
			return v1;
		}

		static API_v1_PropData ProtoProp(Identification p, double autoClearDuration, bool autoClearEnabled) => new()
		{
			Id = Common.ID(p),
			AutoClearDuration = autoClearDuration,
			AutoClearEnabled = autoClearEnabled
		};

		static API_v1_PropCollection PropCollection(Identification p, bool singlePropEnabled, IEnumerable<API_v1_PropData> props)
		{
			var collection = new API_v1_PropCollection
			{
				Id = Common.ID(p),
				SinglePropEnabled = singlePropEnabled
			};
			collection.Props.Add(props);
			return collection;
		}

		/// <summary>
		/// Lazily projects each cue, using its position within the given sequence starting at 0. A
		/// group of three props yields 0, 1 and 2, whatever their place in FlatCollection. A null
		/// sequence yields nothing.
		/// </summary>
		static IEnumerable<API_v1_PropData> ProtoProps(IEnumerable<IPropCue>? props)
		{
			uint index = 0;
			if (props != null)
				foreach (var prop in props)
					yield return ProtoProp(new Identification(((IIdentifiable)prop).ID, prop.Name, index++), prop.SlideAction?.AutoClearDuration ?? 0, prop.SlideAction?.AutoClearEnabled ?? false);
		}
	}
}
