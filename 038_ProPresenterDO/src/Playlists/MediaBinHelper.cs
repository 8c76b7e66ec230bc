/*
 * Turns proto playlist data and playlist item data into media bin objects. Existing collections
 * are reconciled through SerializationHelper.DeserializeCollection by matching object IDs against
 * proto UUIDs. New playlists are built by ConstructVisualPlaylist, and new media cues by
 * PlaylistHelper.ToMediaCue. One effects preset collection is stored once through
 * SetEffectsPreset, and CheckEffectsPresetHasChanges later uses it to link effects to a preset
 * with the same ID.
 */
using Pro.Common.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using Pro.Common.Components.Reversibility;
using Pro.DO.Application;
using Pro.DO.Effects;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.DO.Triggering.Cue;
using Action = System.Action;
using SerializationHelper = Pro.Common.Collections.SerializationHelper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Playlists
{
    /// <summary>
    /// Handles serialization logic for the media bin.
    /// </summary>
    internal static class MediaBinHelper
    {
        /// <summary>
        /// Shared by every caller. It stays null until SetEffectsPreset runs, and while it is null
        /// CheckEffectsPresetHasChanges links nothing.
        /// </summary>
        private static ProPresenter.DO.Media.EffectsPresetCollection _presets;

        public static void SetEffectsPreset(ProPresenter.DO.Media.EffectsPresetCollection presets)
        {
            if (presets == null)
                throw new ArgumentNullException();

            // The presets can be set only once, and a second call throws even when it passes the
            // same collection.
            if (_presets != null)
                throw new InvalidOperationException();

            _presets = presets;
        }

        internal static void DeserializePlaylists(
            IList<IPlaylist<MediaCue>> collection,
            IEnumerable<Pro.SerializationInterop.RVProtoData.Playlist> protoPlaylists,
            Action dataModified,
            UndoStack undoStack,
            VisualGroupPlaylist parent,
            ApplicationData applicationData,
            IApp app,
            IMediaImportService mediaImportService,
            IMediaFactory mediaFactory,
            Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions,
            Pro.Common.FeatureFlag.IFlagService flagService,
            bool removeExisting = true
        )
        {
            // Insertion position for newly created playlists. Successive inserts go to 0, 1, 2 and
            // so on, so new playlists end up ahead of the existing ones, in the order they are
            // added, each tied to the given parent.
            var index = 0;

            SerializationHelper.DeserializeCollection(
                collection, protoPlaylists,
                (p, d) => p.ID == d.Uuid.ToGuid(),
                d => ConstructVisualPlaylist(d, undoStack, app, mediaImportService, mediaFactory, transitionDescriptions, flagService),
                p =>
                {
                    p.PlaylistParent = parent;
                    collection.Insert(index++, p);
                },
                p =>
                {
                    // When removeExisting is false this callback does nothing, so the playlist
                    // stays in the collection with its DataModified handler still attached.
                    if (removeExisting)
                    {
                        p.DataModified -= dataModified;
                        collection.Remove(p);
                    }
                },
                (p, d) =>
                {
                    // The handler is detached while the playlist loads new data, so changes made
                    // during deserialization do not raise dataModified. Removing it before adding
                    // it back also avoids a second subscription.
                    p.DataModified -= dataModified;

                    // Playlists of any other type get no data update but still have the handler
                    // reattached.
                    switch (p)
                    {
                        case VisualPlaylist visualPlaylist:
                            visualPlaylist.OnDeserializeVisualPlaylist(d, applicationData);
                            break;

                        case VisualGroupPlaylist visualGroupPlaylist:
                            visualGroupPlaylist.OnDeserializeVisualPlaylist(d, applicationData);
                            break;
                    }

                    p.DataModified += dataModified;
                }
            );
        }

        internal static void DeserializePlaylistItems(IList<MediaCue> collection, IEnumerable<PlaylistItem> protoPlaylistItems, Action<Cue> dataModified, ApplicationData applicationData)
        {
            SerializationHelper.DeserializeCollection(
                collection, protoPlaylistItems,
                (m, p) => m?.ID == p.Uuid.ToGuid(),
                PlaylistHelper.ToMediaCue,
                m =>
                {
                    if (m != null)
                        collection.Add(m);
                },
                m =>
                {
                    if (m != null)
                    {
                        m.DataModified -= dataModified;
                        collection.Remove(m);
                    }
                },
                (m, p) =>
                {
                    if (m != null)
                    {
                        m.DataModified -= dataModified;
                        m.OnDeserializeMediaPlaylistItem(p, applicationData);
                        m.DataModified += dataModified;
                    }
                }
            );
        }

        /// <summary>
        /// Picks the type by checking proto fields in order. A smart directory makes a
        /// SmartPlaylist even when Items is also set; otherwise Items makes a VisualPlaylist named
        /// from the proto, and Playlists makes a VisualGroupPlaylist. If none of these is set, it
        /// throws NotSupportedException.
        /// </summary>
        public static IPlaylist<MediaCue> ConstructVisualPlaylist(
            Pro.SerializationInterop.RVProtoData.Playlist protoPlaylist,
            UndoStack undoStack,
            IApp app,
            IMediaImportService mediaImportService,
            IMediaFactory mediaFactory,
            Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions,
            Pro.Common.FeatureFlag.IFlagService flagService
        ) => protoPlaylist.SmartDirectory != null
            ? new SmartPlaylist(undoStack, app, mediaImportService, mediaFactory, transitionDescriptions, flagService)
            : protoPlaylist.Items != null
                ? new VisualPlaylist(app, mediaImportService, mediaFactory, transitionDescriptions, flagService, undoStack, protoPlaylist.Name)
                : protoPlaylist.Playlists != null
                    ? new VisualGroupPlaylist(app, mediaImportService, mediaFactory, undoStack, transitionDescriptions, flagService)
                    : throw new NotSupportedException();

        internal static void CheckEffectsPresetHasChanges(ProPresenter.DO.Media.EffectsCollection effects)
        {
            // Links only a preset that is an EffectsCollection with the same ID. If there is no
            // match, the effects are left unchanged.
            if (_presets?.FirstOrDefault(p => p.ID == effects.ID) is ProPresenter.DO.Media.EffectsCollection preset)
                effects.LinkToPreset(preset);
        }
    }
}
