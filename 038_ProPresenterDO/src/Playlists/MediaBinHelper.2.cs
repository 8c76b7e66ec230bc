/*
 * Turns protobuf playlist data into playlist and media cue objects, and holds the effects presets
 * used when linking effects. Both deserialize methods pass
 * SerializationHelper.DeserializeCollection an ID matcher plus callbacks that construct, insert,
 * remove and refresh items. The refresh callbacks detach the DataModified handler while an item
 * reads its proto data, then attach it again. ConstructVisualPlaylist picks the playlist class
 * from whichever proto field is set. CheckEffectsPresetHasChanges links nothing until
 * SetEffectsPreset has stored a preset collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ErrorReporting;
using Pro.Common.Exceptions;
using Pro.Common.FeatureFlag;
using Pro.Common.Interfaces;
using Pro.Common.Logging;
using Pro.Data.Entities.Contracts.Write;
using Pro.Data.Entities.Write;
using Pro.DO.Application;
using Pro.DO.Exceptions;
using Pro.DO.Import;
using Pro.DO.Persistence;
using Pro.DO.Serialization;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Localization;
using Pro.Search;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.DO.Triggering.Cue;
using Action = System.Action;
using ProPresenter.DO.Application;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Exceptions;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.SmartPlaylistIndex;
using ProPresenter.DO.Media.SmartPlaylistIndex.Indexer;
using ProPresenter.DO.Messaging;
using ProPresenter.DO.Meta;
using ProPresenter.DO.Scripting.Commands.Playlists;
using ProPresenter.DO.Search;
using ProPresenter.DO.Select;
using ProPresenter.DO.Services;
using ProPresenter.DO.Settings;
using LoadEventArgs = Pro.Serialization.FileSerialization.LoadEventArgs;
using MediaItem = ProPresenter.DO.Media.MediaItem;
using Rectangle = System.Drawing.Rectangle;

namespace ProPresenter.DO.Playlists
{
    internal static class MediaBinHelper
    {
        /// <summary>
        /// Static state shared by every caller; written once by SetEffectsPreset and read by
        /// CheckEffectsPresetHasChanges. While it is null, no effects get linked.
        /// </summary>
        private static EffectsPresetCollection _presets;

        /// <summary>
        /// Set the effects presets that should be used when deserializing media from a proto bin
        /// </summary>
        public static void SetEffectsPreset(EffectsPresetCollection presets)
        {
            // A null collection is rejected instead of being taken to mean "no presets".
            if(presets == null)
                throw new ArgumentNullException();
            // Only one assignment is allowed: a second call throws even when it passes the same
            // collection, so the presets cannot be swapped later.
            if(_presets != null)
                throw new InvalidOperationException();
            _presets = presets;
        }

        /// <summary>
        /// Merges protoPlaylists into collection in place, matching an existing playlist when its
        /// ID equals the proto Uuid converted to a Guid.
        /// </summary>
        internal static void DeserializePlaylists(IList<IPlaylist<MediaCue>> collection,
            IEnumerable<Playlist> protoPlaylists,
            Action dataModified,
            UndoStack undoStack,
            VisualGroupPlaylist parent,
            ApplicationData applicationData,
            IApp app,
            IMediaImportService mediaImportService,
            IMediaFactory mediaFactory,
            ITransitionDescriptionCollection transitionDescriptions,
            IFlagService flagService,
            bool removeExisting = true)
        {
            // Insertion cursor used by the insert callback: three new playlists are inserted at 0,
            // 1 and 2 in the order they arrive.
            var index = 0;
            SerializationHelper.DeserializeCollection(
                collection, 
                protoPlaylists, 
                (p, d) => p.ID == d.Uuid.ToGuid(),
                ConstructPlaylist,
                p =>
                {
                    // The group parent is set before the playlist enters the collection, so it is
                    // already linked when it shows up in the list.
                    p.PlaylistParent = parent;
                    collection.Insert(index++, p); // order matters here, so preserve the order given.
                }, 
                (p) =>
                {
                    // With removeExisting false, playlists handed to the removal callback stay in
                    // the collection and keep their DataModified handler.
                    if(!removeExisting)
                        return;
                    p.DataModified -= dataModified;
                    collection.Remove(p);    
                }, (p, d) =>
                {
                    p.DataModified -= dataModified; // prevent the bin from being marked as dirty during deserialization
                    // Only VisualPlaylist and VisualGroupPlaylist read their proto data here. Any
                    // other playlist type is left unchanged but still gets its handler reattached.
                    switch(p)
                    {
                        case VisualPlaylist visualPlaylist:
                            visualPlaylist.OnDeserializeVisualPlaylist(d, applicationData);
                            break;
                        case VisualGroupPlaylist visualGroupPlaylist:
                            visualGroupPlaylist.OnDeserializeVisualPlaylist(d, applicationData);
                            break;
                    }
                    // Reattached after the read so that later edits mark the bin as changed.
                    // Because the handler was removed first, it ends up attached once rather than
                    // twice.
                    p.DataModified += dataModified;
                });
            return;

            // Closes over the method's services so that the construct callback needs only the
            // proto playlist.
            IPlaylist<MediaCue> ConstructPlaylist(Playlist d)
            {
                return ConstructVisualPlaylist(d, undoStack, app, mediaImportService, mediaFactory, transitionDescriptions, flagService);
            }
        }

        /// <summary>
        /// Uses the same merge pattern for a playlist's media cues, but new cues are appended at
        /// the end. Matching uses m?.ID, so a null entry in the collection never matches a proto
        /// item.
        /// </summary>
        internal static void DeserializePlaylistItems(IList<MediaCue> collection,
            IEnumerable<PlaylistItem> protoPlaylistItems,
            Action<Cue> dataModified,
            ApplicationData applicationData)
        {
            SerializationHelper.DeserializeCollection(
                collection,
                protoPlaylistItems,
                (m, p) => m?.ID == p.Uuid.ToGuid(),
                p => PlaylistHelper.ToMediaCue(p),
                m =>
                {
                    // A null result from PlaylistHelper.ToMediaCue is skipped rather than added to
                    // the collection.
                    if(m != null)
                        collection.Add(m);
                },
                m =>
                {
                    // Null entries are ignored by both the removal and the refresh callbacks.
                    if(m == null)
                        return;
                    m.DataModified -= dataModified;
                    collection.Remove(m);
                },
                (m, p) =>
                {
                    if(m == null)
                        return;
                    // The handler is detached while the cue reads its proto item and reattached
                    // afterwards, so loading does not report a change.
                    m.DataModified -= dataModified;
                    m.OnDeserializeMediaPlaylistItem(p, applicationData);
                    m.DataModified += dataModified;
                });
        }

        /// <summary>
        /// Creates an empty playlist whose type matches the given proto playlist
        /// </summary>
        /// <param name="protoPlaylist">The protobuf playlist that decides the playlist type</param>
        /// <param name="undoStack">Passed into created playlists</param>
        /// <param name="app">Passed into created playlists</param>
        /// <param name="mediaImportService">Passed into created playlists</param> 
        /// <param name="mediaFactory">Passed into created playlists</param>
        /// <param name="transitionDescriptions">Passed into created playlists</param> 
        /// <param name="flagService">Passed into created playlists</param> 
        public static IPlaylist<MediaCue> ConstructVisualPlaylist(Playlist protoPlaylist, UndoStack undoStack, 
            IApp app, IMediaImportService mediaImportService, IMediaFactory mediaFactory, 
            ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService)
        {
            // Only one of the following can be set. This is all handled by the protobufs automatically.
            if(protoPlaylist.SmartDirectory != null)
            {
                // The checks run in order: smart directory, then items, then child playlists.
                // Unlike the VisualPlaylist branch, no proto name is passed to the constructor
                // here.
                return new SmartPlaylist(undoStack, app, mediaImportService, 
                    mediaFactory, transitionDescriptions, flagService);
            }
            
            if(protoPlaylist.Items != null)
            {
                // A proto that carries items becomes a plain VisualPlaylist that takes the proto's
                // name.
                return new VisualPlaylist(app, mediaImportService, mediaFactory, 
                    transitionDescriptions, flagService, undoStack, protoPlaylist.Name);
            }
            
            if(protoPlaylist.Playlists != null)
            {
                // Group protos become a VisualGroupPlaylist, built, like the smart branch, without
                // the proto name.
                return new VisualGroupPlaylist(app, mediaImportService, mediaFactory, 
                    undoStack, transitionDescriptions, flagService);
            }
            
            // A proto with none of the three fields set cannot be mapped to a playlist type and
            // throws.
            throw new NotSupportedException();
        }
        
        internal static void CheckEffectsPresetHasChanges(EffectsCollection effects)
        {
            // Looks up a preset with the same ID as the effects collection. If no presets are set
            // or none match, the effects are left unlinked.
            var preset = _presets?.FirstOrDefault(p => p.ID == effects.ID);
            if(preset != null)
                effects.LinkToPreset(preset);
        }
    }
}
