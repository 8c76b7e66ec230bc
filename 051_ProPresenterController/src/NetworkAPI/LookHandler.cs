/*
 * Serves the network API's look requests: listing, creating, reading, updating, deleting and
 * triggering audience looks, plus reading and replacing the live look. Handle picks one operation
 * per request, and each operation builds a fresh NetworkAPI_v1 response. Changes to looks run
 * inside dispatcher.Invoke, while reads and triggering call the collections directly. Look,
 * Screens and Screen convert domain looks into protobuf messages, and UpdateLook and
 * UpdateScreenLook apply protobuf screens back onto existing ScreenLook objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Collections;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Themes;
using static ProPresenter.Controller.NetworkAPI.Common;

namespace ProPresenter.Controller.NetworkAPI;

public static class LookHandler
{
	/// <summary>
	/// Sub-requests are tested in a fixed order and the first non-null one wins, so a request
	/// carrying several is handled only as the earliest. A null request, or one with none set,
	/// yields null rather than an error response.
	/// </summary>
	internal static NetworkAPI_v1 Handle(IAudienceLookCollection looks, LiveAudienceLook liveLook, ITriggering triggering, IUiDispatcher dispatcher, API_v1_Looks_Request request, IThemeCollection themes, IMaskCollection masks)
	{
		if (request == null)
			return null;
		if (request.Looks != null)
			return GetLooks(looks);
		if (request.CreateLook != null)
			return CreateLook(looks, dispatcher, request.CreateLook, themes, masks);
		if (request.GetCurrentLook != null)
			return GetCurrentLook(looks, liveLook);
		if (request.PutCurrentLook != null)
			return PutCurrentLook(looks, liveLook, dispatcher, request.PutCurrentLook, themes, masks);
		if (request.GetLook != null)
			return GetLook(looks, request.GetLook);
		if (request.PutLook != null)
			return PutLook(looks, dispatcher, request.PutLook, themes, masks);
		if (request.DeleteLook != null)
			return DeleteLook(looks, dispatcher, request.DeleteLook);
		if (request.TriggerLook != null)
			return TriggerLook(looks, triggering, request.TriggerLook);
		return null;
	}

	private static NetworkAPI_v1 GetLooks(IEnumerable<AudienceLook> looks) => UpdateLooks(looks);

	public static NetworkAPI_v1 UpdateLooks(IEnumerable<AudienceLook> looks)
	{
		// The lambda captures index and increments it as Select is enumerated, which happens when
		// the Looks_ collection is filled. Three looks therefore get indices 0, 1 and 2. The
		// counter is local, so every call starts again at zero.
		uint index = 0u;
		NetworkAPI_v1 response = new NetworkAPI_v1();
		response.StreamingAction("/v1/looks").LooksResponse().Looks(
			looks.Select(look => Look(new ItemPacket<AudienceLook>(look, look.ID, look.Name, index++), Screens(look.ScreenLooks)))
		);
		return response;
	}

	private static NetworkAPI_v1 CreateLook(IAudienceLookCollection looks, IUiDispatcher dispatcher, API_v1_Looks_Request.Types.CreateLook request, IThemeCollection themes, IMaskCollection masks)
	{
		NetworkAPI_v1 response = new NetworkAPI_v1();
		// Adding the look and applying the requested name and screens run as one dispatched
		// delegate, so both happen together. The reported index is looks.Count - 1 taken after the
		// add; with three looks before, the new one reports 3.
		AudienceLook audienceLook = dispatcher.Invoke(
			() => {
				AudienceLook look = looks.Add(request.Look.Id.Name);
				UpdateLook(look, request.Look.Id.Name, request.Look.Screens, themes, masks);
				return look;
			}
		);
		if (audienceLook != null)
		{
			response.Action().LooksResponse().CreateLook = new API_v1_Looks_Response.Types.CreateLook {
				Look = Look(new Identification(audienceLook.ID, audienceLook.Name, (uint)(looks.Count - 1)), Screens(audienceLook.ScreenLooks))
			};
		}
		else
		{
			// A null look from the dispatched delegate is reported as an internal error, not as
			// not-found.
			response.Action().InternalError();
		}
		return response;
	}

	private static NetworkAPI_v1 GetCurrentLook(IEnumerable<AudienceLook> looks, LiveAudienceLook liveLook)
	{
		NetworkAPI_v1 response = new NetworkAPI_v1();
		response.Action().LooksResponse().GetCurrentLook = new API_v1_Looks_Response.Types.GetCurrentLook {
			Look = Look(liveLook, looks)
		};
		// Uses the same update identifier as CurrentLookUpdated, so requested reads and pushed
		// updates have the same shape.
		response.Action().UpdateIdentifier = "/v1/look/current";
		return response;
	}

	/// <summary>
	/// Builds the same response as GetCurrentLook from a look that is already converted, so no look
	/// collection is needed.
	/// </summary>
	internal static NetworkAPI_v1 CurrentLookUpdated(API_v1_Look currentLook)
	{
		NetworkAPI_v1 response = new NetworkAPI_v1();
		response.Action().LooksResponse().GetCurrentLook = new API_v1_Looks_Response.Types.GetCurrentLook {
			Look = currentLook
		};
		response.Action().UpdateIdentifier = "/v1/look/current";
		return response;
	}

	private static NetworkAPI_v1 PutCurrentLook(IEnumerable<AudienceLook> looks, LiveAudienceLook liveLook, IUiDispatcher dispatcher, API_v1_Looks_Request.Types.PutCurrentLook lookUpdate, IThemeCollection themes, IMaskCollection masks)
	{
		NetworkAPI_v1 response = new NetworkAPI_v1();
		dispatcher.Invoke(() => {
			// The live look is edited in place, and its name comes from Look.Id.Name in the
			// request. The response is built only after the dispatched update returns, so it shows
			// the new values.
			UpdateLook(liveLook.Live, lookUpdate.Look.Id.Name, lookUpdate.Look.Screens, themes, masks);
		});
		response.Action().LooksResponse().PutCurrentLook = new API_v1_Looks_Response.Types.PutCurrentLook {
			Look = Look(liveLook, looks)
		};
		return response;
	}

	private static NetworkAPI_v1 GetLook(IEnumerable<AudienceLook> looks, API_v1_Looks_Request.Types.GetLook id)
	{
		NetworkAPI_v1 response = new NetworkAPI_v1();
		if (Common.TryFindItem(looks, id.Id, out ItemPacket<AudienceLook> itemLook))
		{
			response.Action().LooksResponse().GetLook = new API_v1_Looks_Response.Types.GetLook {
				Look = Look(itemLook, Screens(itemLook.Item.ScreenLooks))
			};
		}
		else
		{
			response.Action().NotFound();
		}
		return response;
	}

	private static NetworkAPI_v1 PutLook(IEnumerable<AudienceLook> looks, IUiDispatcher dispatcher, API_v1_Looks_Request.Types.PutLook lookUpdate, IThemeCollection themes, IMaskCollection masks)
	{
		NetworkAPI_v1 response = new NetworkAPI_v1();
		// Not-found requests return NotFound without touching the dispatcher. The response reuses
		// the index found by the lookup, with the name read after the update.
		if (Common.TryFindItem(looks, lookUpdate.Id, out ItemPacket<AudienceLook> itemLook))
		{
			dispatcher.Invoke(() =>
				UpdateLook(itemLook.Item, lookUpdate.Look.Id.Name, lookUpdate.Look.Screens, themes, masks)
			);
			response.Action().LooksResponse().PutLook = new API_v1_Looks_Response.Types.PutLook {
				Look = Look(new Identification(itemLook.ID, itemLook.Item.Name, itemLook.Index), Screens(itemLook.Item.ScreenLooks))
			};
		}
		else
		{
			response.Action().NotFound();
		}
		return response;
	}

	private static NetworkAPI_v1 DeleteLook(IAudienceLookCollection looks, IUiDispatcher dispatcher, API_v1_Looks_Request.Types.DeleteLook request)
	{
		NetworkAPI_v1 response = new NetworkAPI_v1();
		if (Common.TryFindItem(looks, request.Id, out ItemPacket<AudienceLook> itemLook))
		{
			// Removal runs through the dispatcher; the response carries an empty DeleteLook
			// message.
			dispatcher.Invoke(() => looks.Remove(itemLook.Item));
			response.Action().LooksResponse().DeleteLook = new API_v1_Looks_Response.Types.DeleteLook();
		}
		else
		{
			response.Action().NotFound();
		}
		return response;
	}

	private static NetworkAPI_v1 TriggerLook(IAudienceLookCollection looks, ITriggering triggering, API_v1_Looks_Request.Types.TriggerLook request)
	{
		NetworkAPI_v1 response = new NetworkAPI_v1();
		if (Common.TryFindItem(looks, request.Id, out ItemPacket<AudienceLook> itemLook))
		{
			// Triggering is called directly, not through the dispatcher.
			triggering.TriggerAudienceLook(itemLook.Item);
			response.Action().LooksResponse().TriggerLook = new API_v1_Looks_Response.Types.TriggerLook();
		}
		else
		{
			response.Action().NotFound();
		}
		return response;
	}

	/// <summary>
	/// Creates LooksResponse only when absent, so repeated calls on one action share one object.
	/// </summary>
	private static API_v1_Looks_Response LooksResponse(this NetworkAPI_v1.Types.Action action) => action.LooksResponse ??= new API_v1_Looks_Response();
	private static API_v1_Looks_Response.Types.Looks Looks(this API_v1_Looks_Response response, IEnumerable<API_v1_Look> looks) => response.Looks = new API_v1_Looks_Response.Types.Looks { Looks_ = { looks } };

	private static IEnumerable<API_v1_Screen> Screens(IEnumerable<ScreenLook> screenLooks)
	{
		foreach (ScreenLook screenLook in screenLooks)
		{
			yield return Screen(screenLook);
		}
	}

	internal static API_v1_Look Look(LiveAudienceLook liveLook, IEnumerable<AudienceLook> looks) => Look(new Identification(liveLook.Live.ID, liveLook.Live.Name, FindIndex(liveLook, looks)), Screens(liveLook.Live.ScreenLooks));

	/// <summary>
	/// If no look in the collection is live, the index is the collection size. For example, four
	/// looks with none live give 4, one past the last valid index.
	/// </summary>
	private static uint FindIndex(LiveAudienceLook liveLook, IEnumerable<AudienceLook> looks)
	{
		int index = looks.FindIndex(look => liveLook.IsLive(look));
		if (index < 0)
			index = looks.Count();
		return (uint)index;
	}

	private static API_v1_Look Look(Identification id, IEnumerable<API_v1_Screen> screens)
	{
		API_v1_Look look = new API_v1_Look {
			Id = id.ID()
		};
		look.Screens.Add(screens);
		return look;
	}

	/// <summary>
	/// A missing template or mask id becomes an empty string, which UpdateScreenLook reads as a
	/// request to clear that setting.
	/// </summary>
	private static API_v1_Screen Screen(ScreenLook screenLook) => new API_v1_Screen {
		VideoInput = screenLook.LiveVideoEnabled,
		Media = screenLook.BackgroundEnabled,
		Slide = screenLook.ForegroundEnabled,
		Announcements = screenLook.AnnouncementEnabled,
		Props = screenLook.PropsEnabled,
		Messages = screenLook.MessagesEnabled,
		Presentation = screenLook.TemplateId?.ToString() ?? "",
		Mask = screenLook.MaskId?.ToString() ?? ""
	};

	/// <summary>
	/// Request screens are paired with existing screen looks by position, and the loop stops when
	/// either list runs out. A look with three screens given two request screens keeps its third
	/// unchanged. Extra request screens are ignored, and no screen looks are added or removed.
	/// </summary>
	private static void UpdateLook(AudienceLook look, string name, RepeatedField<API_v1_Screen> screens, IThemeCollection themes, IMaskCollection masks)
	{
		look.Name = name;
		int screenIndex = 0;
		foreach (ScreenLook screenLook in look.ScreenLooks)
		{
			if (screenIndex >= screens.Count)
				break;
			UpdateScreenLook(screenLook, screens[screenIndex++], themes, masks);
		}
	}

	private static void UpdateScreenLook(ScreenLook screenLook, API_v1_Screen protoScreen, IThemeCollection themes, IMaskCollection masks)
	{
		screenLook.LiveVideoEnabled = protoScreen.VideoInput;
		screenLook.BackgroundEnabled = protoScreen.Media;
		screenLook.ForegroundEnabled = protoScreen.Slide;
		screenLook.AnnouncementEnabled = protoScreen.Announcements;
		screenLook.PropsEnabled = protoScreen.Props;
		screenLook.MessagesEnabled = protoScreen.Messages;
		// An empty presentation clears the template. An id that fails to parse, or that names no
		// known template, leaves the current template as it was.
		if (string.IsNullOrEmpty(protoScreen.Presentation))
            screenLook.UpdateTemplate(null);
		else if (Guid.TryParse(protoScreen.Presentation, out Guid templateId))
        {
            TemplateSlide template = themes.FindTemplate(templateId, false);
			if (template != null)
				screenLook.UpdateTemplate(template);
        }
		// Masks follow the same rule: empty clears, and an unparsable or unknown id changes
		// nothing. Only the mask's ID is stored, not the cue itself.
		if (string.IsNullOrEmpty(protoScreen.Mask))
			screenLook.MaskId = null;
		else if (Guid.TryParse(protoScreen.Mask, out Guid maskId))
        {
            SlideCue mask = masks.FirstOrDefaultOf<SlideCue>(m => m.ID == maskId);
			if (mask != null)
            	screenLook.MaskId = mask.ID;
        }
	}
}
