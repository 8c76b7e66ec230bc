/*
 * Rebuilds in-memory playlist trees and their cue lists from protobuf playlist messages.
 * DeserializePlaylists and DeserializePlaylistItems each hand
 * SerializationHelper.DeserializeCollection five callbacks: one to match existing objects to
 * messages by ID, one to construct, one to add, one to remove and one to update. Playlists are
 * created empty by ConstructPlaylist and filled by DeserializePlaylist, which detaches the shared
 * dataModified handler while the playlist deserializes and reattaches it afterwards. Playlist
 * items are created by ConstructPlaylistItem, which picks a cue type from whichever message field
 * is set and returns null for items it cannot parse.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Components.Reversibility;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Extensions;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Playlists
{
    /// <summary>
    /// Provides helper deserialization methods specific to <see cref="IPlaylist" /> implementations.
    /// </summary>
    public static class PlaylistLibraryHelper
    {
        /// <summary>
        /// Deserializes the collection.
        /// </summary>
        public static void DeserializePlaylists(IList<IPlaylist<ProPresenterCue>> collection, IEnumerable<Playlist> protoPlaylists, Action dataModified, UndoStack undoStack, GeneralGroupPlaylist parent, ApplicationData applicationData, IProPresenterResourceService resourceService, IImportProcessFactory importProcessFactory, ILogger logger, IProPresenterCueFactory cueFactory, IMediaFactory mediaFactory, bool removeExisting = true)
        {
            // An existing playlist matches a message when its ID equals the message Uuid converted
            // to a Guid.
            SerializationHelper.DeserializeCollection(collection, protoPlaylists, 
                (p, n) => p.ID == n.Uuid.ToGuid(),
                (n) => ConstructPlaylist(n, undoStack, resourceService, importProcessFactory, logger, cueFactory, mediaFactory),
                p =>
                {
                    // New playlists get the group passed as parent before they join the
                    // collection.
                    AddPlaylist(collection, p, parent);
                },
                p =>
                {
                    // With removeExisting false, this callback does nothing, so any playlist it is
                    // handed stays in the collection.
                    if (removeExisting)
                        RemovePlaylist(collection, p, dataModified);
                },
                (p, n) =>
                {
                    // The removeExisting flag is passed down so nested content follows the same
                    // removal policy.
                    DeserializePlaylist(p, n, dataModified, applicationData, removeExisting);
                });
        }

        /// <summary>
        /// Deserializes the playlist item collection.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="protoPlaylistItems">The proto playlist items.</param>
        /// <param name="applicationData">The application data.</param>
        /// <param name="removeExisting">if set to <c>true</c> removes the existing items.</param>
        public static void DeserializePlaylistItems(IList<ProPresenterCue> collection, IEnumerable<PlaylistItem> protoPlaylistItems, ApplicationData applicationData, IApp app, IProPresenterResourceService resources, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IProPresenterCueFactory cueFactory, bool removeExisting = true)
        {
            // Items that ConstructPlaylistItem could not parse arrive here as null; every callback
            // below checks for null, so such items are never added, removed or updated.
            SerializationHelper.DeserializeCollection(collection, protoPlaylistItems, 
                (i, c) => (i?.ID) == c.Uuid.ToGuid(), 
                (proto) => ConstructPlaylistItem(proto, app, resources, mediaFactory, transitionDescriptions, cueFactory), 
                (i) => { if (i != null) collection.Add(i); }, 
                (i) => { if (i != null && removeExisting) collection.Remove(i); },
                (i, n) => 
                { 
                    if (i != null) 
                    { 
                        i.ProtoDeserializePlaylistItem(n, applicationData);
                        // The item's position in the message sequence is its target index in the
                        // collection.
                        int j = protoPlaylistItems.IndexOf(n);
                        int l = collection.IndexOf(i);
                        // A moved or reordered item is relocated to match the message order: for
                        // example, if a message is at index 2 but its cue sits at index 0, the cue
                        // is moved to index 2. No move happens when the message is not found (-1)
                        // or the positions already agree.
                        if (j != -1 && j != l)
                            collection.MoveTo(i.ToEnumerable(), j);
                    }
                });
        }

        /// <summary>
        /// Removes the playlist.
        /// </summary>
        private static void RemovePlaylist(IList<IPlaylist<ProPresenterCue>> collection, IPlaylist<ProPresenterCue> playlist, Action dataModified)
        {
            // The handler is detached first so the removed playlist no longer signals
            // dataModified.
            playlist.DataModified -= dataModified;
            collection.Remove(playlist);
        }

        /// <summary>
        /// Constructs the playlist from a protobuf message.
        /// </summary>
        public static IPlaylist<ProPresenterCue> ConstructPlaylist(Playlist protoPlaylist, UndoStack undoStack, IProPresenterResourceService resourceService, IImportProcessFactory importProcessFactory, ILogger logger, IProPresenterCueFactory cueFactory, IMediaFactory mediaFactory)
        {
            // A message with Items becomes a leaf playlist even if Playlists is also set, because
            // Items is checked first. The new object is empty; its content comes from a later
            // ProtoDeserialize call.
            if (protoPlaylist.Items != null)
            {
                // A PcoPlan on the message selects a PCOPlaylist with a blank PCOPlan instead of a
                // GeneralPlaylist.
                if (protoPlaylist.PcoPlan == null)
                    return new GeneralPlaylist(logger, cueFactory, undoStack, "", false);
                else
                    return new PCOPlaylist(resourceService, importProcessFactory, logger, new PCOPlan(), undoStack, cueFactory, mediaFactory);
            }
            else if (protoPlaylist.Playlists != null)
                return new GeneralGroupPlaylist(resourceService, importProcessFactory, logger, cueFactory, mediaFactory, undoStack);
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Adds the playlist.
        /// </summary>
        private static void AddPlaylist(IList<IPlaylist<ProPresenterCue>> collection, IPlaylist<ProPresenterCue> playlist, GeneralGroupPlaylist parent)
        {
            // The parent is set before the playlist is added, so it is already attached when it
            // enters the collection.
            playlist.PlaylistParent = parent;
            collection.Add(playlist);
        }

        /// <summary>
        /// Deserializes a playlist message.
        /// </summary>
        private static void DeserializePlaylist(IPlaylist<ProPresenterCue> playlist, Playlist protoPlaylist, Action dataModified, ApplicationData applicationData, bool removeExisting)
        {
            // Removing before adding leaves exactly one subscription, provided at most one was
            // attached before. While ProtoDeserialize runs, the handler is detached and receives
            // no DataModified events raised during that call.
            playlist.DataModified -= dataModified;
            playlist.ProtoDeserialize(protoPlaylist, applicationData, removeExisting);
            playlist.DataModified += dataModified;
        }

        /// <summary>
        /// Constructs the playlist item.
        /// </summary>
        static ProPresenterCue ConstructPlaylistItem(PlaylistItem playlistItem, IApp app, IProPresenterResourceService resources, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IProPresenterCueFactory cueFactory)
        {
            // Fields are checked in a fixed order, so the first one set decides the cue type. A
            // null item, or one with none of these fields set, falls through to the warning below.
            if (playlistItem != null)
            {
                if (playlistItem.Header != null)
                    return new HeaderCue(new HeaderAction());
                else if (playlistItem.Placeholder != null)
                    return new PlaceholderCue(app, resources, mediaFactory, transitionDescriptions);
                else if (playlistItem.Cue != null)
                    return new MediaCue(app, null, transitionDescriptions, true);
                else if (playlistItem.Presentation != null)
                {
                    // A document found in the library is cloned, so the cue does not share the
                    // library's instance. The cast fails if the clone is not a ProPresenterCue.
                    ProPresenterCue cue = (ProPresenterCue)resources.LibraryCollection.FindDocument(new RelativePath(playlistItem.Presentation.DocumentPath))?.Clone();
                    // A document missing from the library still yields a cue that refers to its
                    // relative path.
                    if (cue is null)
                        cue = new DocumentCue(new RelativePath(playlistItem.Presentation.DocumentPath), true);

                    return cue;
                }
                else if (playlistItem.VelreRel?.Item is not null)
                {
                    // The service id is derived by FromProto from the string and numeric service
                    // id fields.
                    string serviceId = playlistItem.VelreRel.Item.ServiceIdStr.FromProto(playlistItem.VelreRel.Item.ServiceIdNum);
                    // Item, Header and Media map to their own PCO types; every other item type
                    // becomes a song.
                    PCOItem pcoItem = playlistItem.VelreRel.Item.ItemType switch
                    {
                        Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem.Types.PlanItemType.Item => new PCOPlanItem(playlistItem.VelreRel.Item, serviceId),
                        Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem.Types.PlanItemType.Header => new PCOPlanHeader(playlistItem.VelreRel.Item, serviceId),
                        Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem.Types.PlanItemType.Media => new PCOPlanMedia(playlistItem.VelreRel.Item, serviceId),
                        _ => new PCOPlanSong(playlistItem.VelreRel.Item, serviceId)
                    };

                    // The plan id comes from the constructed PCO item, not directly from the
                    // message.
                    return cueFactory.CreatePCOCue(pcoItem, pcoItem.PlanID, serviceId);
                }
            }

            // Returning null tells the callers' null checks to skip this item.
            Log.Warning("Failed to parse playlist item named {0}. Ignoring it.", playlistItem?.Name ?? "(null)");
            return null;
        }
    }
}
