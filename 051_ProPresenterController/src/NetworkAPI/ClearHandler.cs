/*
 * Serves the network API's clear requests. Handle picks a private handler by whichever sub-message
 * of the request is set, and each handler builds its NetworkAPI_v1 reply through Common.Build.
 * Changes to the shared ClearGroupCollection or to a group go through the UI dispatcher, and the
 * reply is then filled from the same group objects. A lookup that finds no group sets NotFound
 * instead. ToAPIClearGroup and the UpdateGroup extension convert between ClearGroup and its API
 * form, and group icons come from a renderer stored once through SetGroupIconRenderer.
 */
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.DO.Utility;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ClearGroups;

namespace ProPresenter.Controller.NetworkAPI;

public static class ClearHandler
{
    /// <summary>
    /// One renderer is shared by every request. It stays null until SetGroupIconRenderer runs, and
    /// GetIcon calls through it.
    /// </summary>
    private static IClearGroupIconRenderer _renderer;

    public static void SetGroupIconRenderer(IClearGroupIconRenderer renderer)
    {
        // A second call throws, so once a renderer is set it cannot be replaced.
        if (_renderer != null)
        {
            throw new InvalidOperationException("Renderer can only be set once.");
        }

        _renderer = renderer;
    }

    internal static NetworkAPI_v1 Handle(ClearGroupCollection clearGroups, ITriggering triggering, IUiDispatcher dispatcher, API_v1_Clear_Request request, IEntityFactory entityFactory)
    {
	    // Arms are tested in order, and the first sub-message that is non-null wins. A request
	    // with none of them set matches no arm, and the switch expression throws.
	    return request switch
	    {
		    { ClearLayer: { } clearLayer } => ClearLayer(triggering, clearLayer),
		    { GetGroups: { } } => Groups(clearGroups),
		    { CreateGroup: { } createGroup } => CreateClearGroup(clearGroups, dispatcher, createGroup),
		    { GetGroup: { } getGroup } => GetGroup(clearGroups, getGroup.Id),
		    { GetGroupIcon: { } getGroupIcon } => GetIcon(clearGroups, getGroupIcon),
		    { PutGroup: { } putGroup } => UpdateGroup(clearGroups, dispatcher, putGroup),
		    { PutGroupIcon: { } putGroupIcon } => PutGroupIcon(clearGroups, dispatcher, putGroupIcon),
		    { DeleteGroup: { } deleteGroup } => DeleteGroup(clearGroups, dispatcher, deleteGroup),
		    { TriggerGroup: { } triggerGroup } => TriggerGroup(clearGroups, triggering, triggerGroup)
	    };
    }

    private static NetworkAPI_v1 ClearLayer(ITriggering triggering, API_v1_Clear_Request.Types.ClearLayer layer)
    {
	    return Common.Build(v1 =>
		    {
				// A layer value not listed here makes no clear call, but it still gets an empty
				// ClearLayer reply.
				switch (layer.Layer)
				{
					case API_v1_LayerType.Audio:
						triggering.ClearAudio();
						break;
					case API_v1_LayerType.Props:
						triggering.ClearProps();
						break;
					case API_v1_LayerType.Messages:
						triggering.ClearMessages();
						break;
					case API_v1_LayerType.Presentation:
						triggering.ClearSlide();
						break;
					case API_v1_LayerType.Announcements:
						triggering.ClearAnnouncement();
						break;
					case API_v1_LayerType.Background:
						triggering.ClearBackground();
						break;
					case API_v1_LayerType.VideoInput:
						triggering.ClearVideoInput();
						break;
				}

				v1.Action().ClearingResponse().ClearLayer = new API_v1_Clear_Response.Types.ClearLayer();
			});
    }

    private static NetworkAPI_v1 Groups(ClearGroupCollection clearGroups)
    {
	    return Common.Build(v1 =>
	    {
		    // The lambda captures this counter, and Select runs lazily while the repeated field
		    // enumerates it. Groups are therefore numbered in collection order, so three groups
		    // get indices 0, 1 and 2.
		    uint index = 0;
		    v1.Action().ClearingResponse().GetGroups = new API_v1_Clear_Response.Types.GetGroups
		    {
			    Groups =
			    {
				    clearGroups.Select(g => g.ToAPIClearGroup(index++))
			    }
		    };
	    });
    }

    private static NetworkAPI_v1 CreateClearGroup(ClearGroupCollection clearGroups, IUiDispatcher dispatcher, API_v1_Clear_Request.Types.CreateGroup group)
    {
	    return Common.Build(v1 =>
	    {
		    var newGroup = new ClearGroup();
		    // The new group is filled from the request before the dispatcher adds it, so the
		    // collection only ever receives a fully set group.
		    newGroup.UpdateGroup(group.Group);

#pragma warning disable VSTHRD101
		    dispatcher.Invoke(() =>
		    {
			    clearGroups.AddClearGroup(newGroup);
		    });
#pragma warning restore VSTHRD101

		    // The reply uses the last position, Count - 1. For example, with four groups after the
		    // add, the index is 3.
		    var index = clearGroups.Count - 1;
		    v1.Action().ClearingResponse().CreateGroup = new API_v1_Clear_Response.Types.CreateGroup
		    {
			    Group = newGroup.ToAPIClearGroup((uint) index)
		    };
	    });
    }

    private static NetworkAPI_v1 GetGroup(ClearGroupCollection clearGroups, string id)
    {
	    return Common.Build(v1 =>
	    {
		    // TryFindItem gives both the group and its position, and the position feeds the
		    // reply's id.
		    if (clearGroups.TryFindItem(id, out var group))
		    {
			    v1.Action().ClearingResponse().GetGroup = new API_v1_Clear_Response.Types.GetGroup
			    {
				    Group = group.Item.ToAPIClearGroup(group.Index)
			    };
		    }
		    else
		    {
			    v1.Action().NotFound();
		    }
	    });
    }

    private static NetworkAPI_v1 GetIcon(ClearGroupCollection clearGroups, API_v1_Clear_Request.Types.GetGroupIcon getGroupIcon)
    {
		return Common.Build(v1 =>
		{
			if (clearGroups.TryFindItem(getGroupIcon.Id, out var group))
			{
				v1.Action().ClearingResponse().GetGroupIcon = new API_v1_Clear_Response.Types.GetGroupIcon
				{
					Icon = _renderer.Render(group.Item),
					ContentType = group.Item.ImageType switch
					{
						ImageType.Custom => "image/png",
						_ => "image/svg+xml"
					}
				};
			}
			else
			{
				v1.Action().NotFound();
			}
		});
    }

    private static NetworkAPI_v1 UpdateGroup(ClearGroupCollection clearGroups, IUiDispatcher dispatcher, API_v1_Clear_Request.Types.PutGroup putGroup)
    {
	    return Common.Build(v1 =>
	    {
		    if (clearGroups.TryFindItem(putGroup.Id, out var group))
		    {
#pragma warning disable VSTHRD101
			    dispatcher.Invoke(() =>
			    {
				    // The reply below reads this same group object after the Invoke call returns.
				    group.Item.UpdateGroup(putGroup.Group);
			    });
#pragma warning restore VSTHRD101

				v1.Action().ClearingResponse().PutGroup = new API_v1_Clear_Response.Types.PutGroup
			    {
				    Group = group.Item.ToAPIClearGroup(group.Index)
			    };
		    }
		    else
		    {
			    v1.Action().NotFound();
		    }
	    });
    }

    private static NetworkAPI_v1 PutGroupIcon(ClearGroupCollection clearGroups, IUiDispatcher dispatcher, API_v1_Clear_Request.Types.PutGroupIcon putGroupIcon)
    {
		return Common.Build(v1 =>
		{
			if (clearGroups.TryFindItem(putGroupIcon.Id, out var icon))
			{
				var group = icon.Item;

#pragma warning disable VSTHRD101
				dispatcher.Invoke(() =>
				{
					// Uploaded icons are bitmaps, so the type is forced to Custom. After this,
					// GetIcon reports image/png for the group.
					group.ImageType = ImageType.Custom;
					group.Icon = putGroupIcon.Icon.ToBitmapSource();
				});
#pragma warning restore VSTHRD101

				v1.Action().ClearingResponse().PutGroupIcon = new API_v1_Clear_Response.Types.PutGroupIcon();
			}
			else
			{
				v1.Action().NotFound();
			}
		});
    }

    private static NetworkAPI_v1 DeleteGroup(ClearGroupCollection clearGroups, IUiDispatcher dispatcher, API_v1_Clear_Request.Types.DeleteGroup deleteGroup)
    {
	    return Common.Build(v1 =>
	    {
		    if (clearGroups.TryFindItem(deleteGroup.Id, out var group))
		    {
#pragma warning disable VSTHRD101
			    dispatcher.Invoke(() =>
			    {
				    // The group is removed through the dispatcher. The reply is empty, so no index
				    // or id is reported back.
				    clearGroups.RemoveClearGroup(group.Item);
			    });
#pragma warning restore VSTHRD101

				v1.Action().ClearingResponse().DeleteGroup = new API_v1_Clear_Response.Types.DeleteGroup();
		    }
		    else
		    {
			    v1.Action().NotFound();
		    }
	    });
    }

    private static NetworkAPI_v1 TriggerGroup(ClearGroupCollection clearGroups, ITriggering triggering, API_v1_Clear_Request.Types.TriggerGroup triggerGroup)
    {
	    return Common.Build(v1 =>
	    {
		    if (clearGroups.TryFindItem(triggerGroup.Id, out var group))
		    {
			    // The group is passed to the triggering service as found, with no dispatcher call.
			    triggering.TriggerClearGroup(group.Item);

				v1.Action().ClearingResponse().TriggerGroup = new API_v1_Clear_Response.Types.TriggerGroup();
		    }
		    else
		    {
			    v1.Action().NotFound();
		    }
	    });
    }

	/// <summary>
	/// Each call replaces the action's ClearingResponse with a new object and returns it, so a
	/// handler sets one field on a fresh response.
	/// </summary>
	private static API_v1_Clear_Response ClearingResponse(this NetworkAPI_v1.Types.Action action)
		=> action.ClearingResponse = new API_v1_Clear_Response();

	private static API_v1_ClearGroup ToAPIClearGroup(this ClearGroup group, uint index)
	{
		// With no icon, this counts as transparent. A tint is sent only when the group is tinted
		// and its icon format has transparency or there is no icon; otherwise Tint is null.
		var transparent = group.Icon?.Format.HasTransparency() ?? true;
		return new API_v1_ClearGroup
		{
			Id = group.ID.ID(group.Name, index),
			Icon = group.ImageType.ToString(),
			Tint = group.IsIconTinted && transparent ? group.IconTint.ToProtoColor() : null,
			StopTimelineAnnouncements = group.TimelineTargets.Contains(OutputDestination.Announcement),
			StopTimelinePresentation = group.TimelineTargets.Contains(OutputDestination.Presentation),
			ClearNextPresentation = group.ClearNextSlide,
			Layers = { group.ClearTargets.Select(l => l.ToProtoAPILayerType()) }
		};
	}

	private static void UpdateGroup(this ClearGroup group, API_v1_ClearGroup protoGroup)
	{
		group.Name = protoGroup.Id.Name;
		// The icon name is matched case-insensitively against the enum names, so "CUSTOM" selects
		// Custom. An unknown name makes FirstOrDefault return the enum's default value.
		group.ImageType = Enum.GetValues<ImageType>().FirstOrDefault(i => i.ToString().ToLower() == protoGroup.Icon.ToLower());
		// The stored bitmap is dropped when the update selects a built-in icon, so such a group
		// keeps no uploaded icon until a later PutGroupIcon request sets one.
		if (group.ImageType != ImageType.Custom)
		{
			group.Icon = null;
		}
		// Whether a tint exists is decided by the presence of Tint, and IconTint is set from Tint
		// whether or not it is present.
		group.IsIconTinted = protoGroup.Tint != null;
		group.IconTint = protoGroup.Tint.ToColor();
		group.ClearNextSlide = protoGroup.ClearNextPresentation;

		// Layers are emptied first and then toggled once per entry, so the request replaces the
		// set. A layer listed twice is toggled twice.
		group.ClearTargetLayers();
		protoGroup.Layers.ForEach(l =>
		{
			group.ToggleClearTarget(l.ToClearType());
		});

		// Timeline targets are reset and only the flags set in the request are toggled back. An
		// update with both flags false leaves no timeline targets.
		group.ClearTimelineTargets();

		if (protoGroup.StopTimelineAnnouncements)
		{
			group.ToggleTimelineTarget(OutputDestination.Announcement);
		}

		if (protoGroup.StopTimelinePresentation)
		{
			group.ToggleTimelineTarget(OutputDestination.Presentation);
		}
	}
}
