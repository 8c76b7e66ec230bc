/*
 * Rebuilds playlist trees and their items from protobuf Playlist and PlaylistItem messages into
 * live collections. Both public deserializers hand SerializationHelper.DeserializeCollection
 * callbacks that match existing entries by ID against the message Uuid, construct missing ones,
 * add, remove and update them. Construction picks a concrete playlist or cue type from whichever
 * message field is set. Updates pass the message to the object's own deserialize method. The
 * dataModified handler is detached from a playlist while it is updated, then reattached, and is
 * detached for good when the playlist is removed.
 */
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Logging;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Extensions;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Playlists;

public static class PlaylistLibraryHelper
{
	/// <summary>
	/// New playlists get parent as their PlaylistParent. The remove callback does nothing when
	/// removeExisting is false, so playlists absent from the messages are kept.
	/// </summary>
	public static void DeserializePlaylists(IList<IPlaylist<ProPresenterCue>> collection, IEnumerable<Playlist> protoPlaylists, System.Action dataModified, UndoStack undoStack, GeneralGroupPlaylist parent, ApplicationData applicationData, IProPresenterResourceService resourceService, IImportProcessFactory importProcessFactory, ILogger logger, IProPresenterCueFactory cueFactory, IMediaFactory mediaFactory, bool removeExisting = true)
	{
		SerializationHelper.DeserializeCollection(collection, protoPlaylists, (IPlaylist<ProPresenterCue> p, Playlist n) => p.ID == n.Uuid.ToGuid(), (Playlist n) => ConstructPlaylist(n, undoStack, resourceService, importProcessFactory, logger, cueFactory, mediaFactory), delegate(IPlaylist<ProPresenterCue> p)
		{
			AddPlaylist(collection, p, parent);
		}, delegate(IPlaylist<ProPresenterCue> p)
		{
			if (removeExisting)
			{
				RemovePlaylist(collection, p, dataModified);
			}
		}, delegate(IPlaylist<ProPresenterCue> p, Playlist n)
		{
			DeserializePlaylist(p, n, dataModified, applicationData, removeExisting);
		});
	}

	public static void DeserializePlaylistItems(IList<ProPresenterCue> collection, IEnumerable<PlaylistItem> protoPlaylistItems, ApplicationData applicationData, IApp app, IProPresenterResourceService resources, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IProPresenterCueFactory cueFactory, bool removeExisting = true)
	{
		// Items may be null because ConstructPlaylistItem returns null for unparseable messages,
		// so the matcher uses i?.ID and every callback skips null.
		SerializationHelper.DeserializeCollection(collection, protoPlaylistItems, (ProPresenterCue i, PlaylistItem c) => i?.ID == c.Uuid.ToGuid(), (PlaylistItem proto) => ConstructPlaylistItem(proto, app, resources, mediaFactory, transitionDescriptions, cueFactory), delegate(ProPresenterCue i)
		{
			if (i != null)
			{
				collection.Add(i);
			}
		}, delegate(ProPresenterCue i)
		{
			if (i != null && removeExisting)
			{
				collection.Remove(i);
			}
		}, delegate(ProPresenterCue i, PlaylistItem n)
		{
			if (i != null)
			{
				i.ProtoDeserializePlaylistItem(n, applicationData);
				// After an update the cue is moved to its position in the message sequence. For
				// example, a message at index 2 whose cue sits at index 0 is moved to 2. A -1
				// result, or an index that already matches, leaves the list alone.
				int protoIndex = protoPlaylistItems.IndexOf(n);
				int currentIndex = collection.IndexOf(i);
				if (protoIndex != -1 && protoIndex != currentIndex)
				{
					collection.MoveTo(i.ToEnumerable(), protoIndex);
				}
			}
		});
	}

	private static void RemovePlaylist(IList<IPlaylist<ProPresenterCue>> collection, IPlaylist<ProPresenterCue> playlist, System.Action dataModified)
	{
		// Unhooking the handler stops a removed playlist from still raising dataModified on the
		// owner.
		playlist.DataModified -= dataModified;
		collection.Remove(playlist);
	}

	public static IPlaylist<ProPresenterCue> ConstructPlaylist(Playlist protoPlaylist, UndoStack undoStack, IProPresenterResourceService resourceService, IImportProcessFactory importProcessFactory, ILogger logger, IProPresenterCueFactory cueFactory, IMediaFactory mediaFactory)
	{
		// A message with Items is a leaf playlist, PCO-backed if it has a PcoPlan. A message with
		// Playlists becomes a group. A message with neither raises NotSupportedException.
		if (protoPlaylist.Items != null)
		{
			if (protoPlaylist.PcoPlan == null)
			{
				return new GeneralPlaylist(logger, cueFactory, undoStack, "", continueOnExit: false);
			}
			return new PCOPlaylist(resourceService, importProcessFactory, logger, new PCOPlan(), undoStack, cueFactory, mediaFactory);
		}
		if (protoPlaylist.Playlists != null)
		{
			return new GeneralGroupPlaylist(resourceService, importProcessFactory, logger, cueFactory, mediaFactory, undoStack);
		}
		throw new System.NotSupportedException();
	}

	private static void AddPlaylist(IList<IPlaylist<ProPresenterCue>> collection, IPlaylist<ProPresenterCue> playlist, GeneralGroupPlaylist parent)
	{
		playlist.PlaylistParent = parent;
		collection.Add(playlist);
	}

	private static void DeserializePlaylist(IPlaylist<ProPresenterCue> playlist, Playlist protoPlaylist, System.Action dataModified, ApplicationData applicationData, bool removeExisting)
	{
		// The handler is detached so that changes made while loading do not raise dataModified.
		// Removing before adding also keeps a single subscription when the playlist was already
		// hooked.
		playlist.DataModified -= dataModified;
		playlist.ProtoDeserialize(protoPlaylist, applicationData, removeExisting);
		playlist.DataModified += dataModified;
	}

	/// <summary>
	/// The fields are tested in order Header, Placeholder, Cue, Presentation, VelreRel, and the
	/// first non-null one picks the cue type. A null message, or one with none of these set, is
	/// logged and yields null.
	/// </summary>
	private static ProPresenterCue? ConstructPlaylistItem(PlaylistItem playlistItem, IApp app, IProPresenterResourceService resources, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IProPresenterCueFactory cueFactory)
	{
		if (playlistItem != null)
		{
			if (playlistItem.Header != null)
			{
				HeaderAction action = new HeaderAction();
				return new HeaderCue(action);
			}
			if (playlistItem.Placeholder != null)
			{
				return new PlaceholderCue(app, resources, mediaFactory, transitionDescriptions);
			}
			if (playlistItem.Cue != null)
			{
				return new MediaCue(app, null, transitionDescriptions);
			}
			if (playlistItem.Presentation != null)
			{
				var relativePath = new RelativePath(playlistItem.Presentation.DocumentPath);

				// attempt to find the cue from the media library
				ProPresenterCue? c = resources.LibraryCollection.FindDocument(relativePath)?.Clone();
				// if it isn't found in the library, create a new document cue from the proto data
				return c ?? new DocumentCue(relativePath);
			}
			if (playlistItem.VelreRel?.Item != null)
			{
				var serviceID = playlistItem.VelreRel.Item.ServiceIdStr.FromProto(playlistItem.VelreRel.Item.ServiceIdNum);
				// Any plan item type other than Item, Header or Media is treated as a song.
				PCOItem item = playlistItem.VelreRel.Item.ItemType switch
				{
					Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem.Types.PlanItemType.Item => new PCOPlanItem(playlistItem.VelreRel.Item, serviceID),
					Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem.Types.PlanItemType.Header => new PCOPlanHeader(playlistItem.VelreRel.Item, serviceID),
					Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem.Types.PlanItemType.Media => new PCOPlanMedia(playlistItem.VelreRel.Item, serviceID),
					_ => new PCOPlanSong(playlistItem.VelreRel.Item, serviceID),
				};
				return cueFactory.CreatePCOCue(item, item.PlanID, serviceID);
			}
		}
		Log.Warning("Failed to parse playlist item named {0}. Ignoring it.", playlistItem?.Name ?? "(null)");
		return null;
	}
}
