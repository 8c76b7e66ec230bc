/*
 * Static helpers that rebuild playlist trees and playlist cue lists from protobuf data. Both
 * deserialize methods pass SerializationHelper.DeserializeCollection a UUID-matching predicate and
 * callbacks for creating, adding, removing and updating items. During each update the DataModified
 * handler is detached and then reattached, so applying the proto does not raise it.
 * ConstructVisualPlaylist picks the playlist class from whichever proto field is set. A shared
 * effects preset collection can be registered once and is then used to link effects to presets
 * with the same ID.
 */
using Pro.CommandInterop;
using Pro.CommandInterop.Protobuf;
using Pro.Common;
using Pro.Common.Components.Reversibility;
using Pro.Common.FeatureFlag;
using Pro.DO.Application;
using Pro.DO.Collection;
using Pro.DO.Cues;
using Pro.DO.Library;
using Pro.DO.Network;
using Pro.DO.Playlists;
using Pro.DO.Serialization;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.DO.Video;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.DO.Triggering.Cue;
using Action = System.Action;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Utilities;
using ProPresenter.DO.Utilities.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;

namespace ProPresenter.DO.Playlists
{
    internal static class MediaBinHelper
    {
        /// <summary>
        /// Shared process-wide. It stays null until SetEffectsPreset runs, and until then
        /// CheckEffectsPresetHasChanges does nothing.
        /// </summary>
        private static EffectsPresetCollection _presets;

        public static void SetEffectsPreset(EffectsPresetCollection presets)
        {
            if (presets == null)
                throw new ArgumentNullException();

            // The collection may be set only once. A second call throws even if it passes the same
            // collection.
            if (_presets != null)
                throw new InvalidOperationException();

            _presets = presets;
        }

        internal static void DeserializePlaylists(IList<IPlaylist<MediaCue>> collection, IEnumerable<Playlist> protoPlaylists, Action dataModified, UndoStack undoStack, VisualGroupPlaylist parent, ApplicationData applicationData, IApp app, IMediaImportService mediaImportService, ProPresenter.DO.Media.IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService, bool removeExisting = true)
        {
            // Counts inserts so that added playlists go to positions 0, 1, 2 and so on in the
            // order the add callback runs. For example, the first two added playlists land at 0
            // and 1 and push any existing entries down.
            var index = 0;

            SerializationHelper.DeserializeCollection(collection, protoPlaylists,
                                       (p, d) => p.ID == d.Uuid.ToGuid(),
                                       d => ConstructVisualPlaylist(d, undoStack, app, mediaImportService, mediaFactory, transitionDescriptions, flagService),
                                       p =>
                                       {
                                           // The parent is assigned before the playlist enters the
                                           // collection.
                                           p.PlaylistParent = parent;
                                           collection.Insert(index++, p);
                                       },
                                       p =>
                                       {
                                           // When removeExisting is false, the remove callback
                                           // leaves the playlist in the collection and keeps its
                                           // handler subscribed.
                                           if (removeExisting)
                                           {
                                               p.DataModified -= dataModified;
                                               collection.Remove(p);
                                           }
                                       },
                                       (p, d) =>
                                       {
                                           p.DataModified -= dataModified;

                                           // Only these two types are updated from the proto. Any
                                           // other IPlaylist implementation is only unsubscribed
                                           // and resubscribed.
                                           if (p is VisualPlaylist visualPlaylist)
                                               visualPlaylist.OnDeserializeVisualPlaylist(d, applicationData);
                                           else if (p is VisualGroupPlaylist groupPlaylist)
                                               groupPlaylist.OnDeserializeVisualPlaylist(d, applicationData);

                                           p.DataModified += dataModified;
                                       });
        }

        internal static void DeserializePlaylistItems(IList<MediaCue> collection, IEnumerable<PlaylistItem> protoPlaylistItems, Action<Cue> dataModified, ApplicationData applicationData)
        {
            // Matching uses m?.ID, so null entries in the collection never match a proto item.
            SerializationHelper.DeserializeCollection(collection, protoPlaylistItems,
                                       (m, p) => m?.ID == p.Uuid.ToGuid(),
                                       p => p.ToMediaCue(),
                                       m =>
                                       {
                                           // ToMediaCue may yield null, and those results are
                                           // skipped. Unlike playlists, new cues are appended at
                                           // the end instead of being inserted by position.
                                           if (m != null)
                                               collection.Add(m);
                                       },
                                       m =>
                                       {
                                           // There is no removeExisting switch here, so the remove
                                           // callback always removes a non-null cue.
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
                                               // The handler is detached while the proto is
                                               // applied, so the update itself does not report a
                                               // change, and it is attached again afterwards.
                                               m.OnDeserializeMediaPlaylistItem(p, applicationData);
                                               m.DataModified += dataModified;
                                           }
                                       });
        }

        /// <summary>
        /// SmartDirectory takes precedence over Items, and Items over Playlists. For example, a
        /// proto with both Items and Playlists becomes a VisualPlaylist. Only VisualPlaylist
        /// receives protoPlaylist.Name here. A proto with none of the three fields set throws
        /// NotSupportedException.
        /// </summary>
        public static IPlaylist<MediaCue> ConstructVisualPlaylist(Playlist protoPlaylist, UndoStack undoStack, IApp app, IMediaImportService mediaImportService, ProPresenter.DO.Media.IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService)
        {
            if (protoPlaylist.SmartDirectory != null)
                return new SmartPlaylist(undoStack, app, mediaImportService, mediaFactory, transitionDescriptions, flagService);

            if (protoPlaylist.Items != null)
                return new VisualPlaylist(app, mediaImportService, mediaFactory, transitionDescriptions, flagService, undoStack, protoPlaylist.Name);

            if (protoPlaylist.Playlists != null)
                return new VisualGroupPlaylist(app, mediaImportService, mediaFactory, undoStack, transitionDescriptions, flagService);

            throw new System.NotSupportedException();
        }

        internal static void CheckEffectsPresetHasChanges(EffectsCollection effects)
        {
            // The first preset with a matching ID wins. If no presets are registered or none
            // matches, the effects are left unlinked.
            var preset = _presets?.FirstOrDefault(p => p.ID == effects.ID);

            if (preset != null)
                effects.LinkToPreset(preset);
        }
    }
}
