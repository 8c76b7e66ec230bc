/*
 * Rebuilds audio playlist trees and their media cues from protobuf playlists by giving
 * SerializationHelper.DeserializeCollection a set of callbacks. These callbacks match an existing
 * entry to a proto by ID, construct a new entry, add it, remove it, or update it in place.
 * Updating detaches the caller's change handler around the proto load so the load reports no
 * modifications, then reattaches it. Whether a new entry is a plain playlist or a group depends on
 * which list the proto carries.
 */
using System;
using System.Collections.Generic;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.FeatureFlag;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Playlists;

internal static class AudioBinHelper
{
    internal static void DeserializePlaylists(IList<IPlaylist<MediaCue>> collection,
        IEnumerable<Playlist> protoPlaylists,
        Action dataModified,
        UndoStack undoStack,
        AudioGroupPlaylist parent,
        ApplicationData applicationData,
        IApp app, IAsyncFileImporter importer,
        IMediaFactory mediaFactory,
        ITransitionDescriptionCollection outputRepository,
        IFlagService flagService,
        bool removeExisting = true)
    {
        // Entries match when the playlist ID equals the proto Uuid read as a Guid. When
        // removeExisting is false the remove callback does nothing, so existing playlists are
        // kept.
        SerializationHelper.DeserializeCollection(collection, protoPlaylists,
            (p, n) => p.ID == n.Uuid.ToGuid(),
            (n) => ConstructAudioPlaylist(n, undoStack, app, importer, mediaFactory, outputRepository, flagService),
            (p) => AddAudioPlaylist(collection, p, parent),
            (p) => { if (removeExisting) RemoveAudioPlaylist(collection, p, dataModified); },
            (p, n) => DeserializeAudioPlaylist(p, n, dataModified, applicationData));
    }
    
    internal static void DeserializePlaylistItems(IList<MediaCue> collection,
        IEnumerable<PlaylistItem> protoPlaylistItems,
        Action<Pro.DO.Triggering.Cue> dataModified,
        ApplicationData applicationData)
    {
        // Every callback tolerates a null cue: matching uses a?.ID, and add, remove and update all
        // skip nulls. A proto item whose ToMediaCue result is null is therefore never added.
        SerializationHelper.DeserializeCollection(collection, protoPlaylistItems, (a, i) => a?.ID == i.Uuid.ToGuid(),
            (p) => p.ToMediaCue(),
            (a) =>
            {
                if (a is not null) collection.Add(a);
            },
            (a) =>
            {
                if (a is not null)
                {
                    a.DataModified -= dataModified;
                    collection.Remove(a);
                }
            },
            (a, i) =>
            {
                if (a is not null)
                {
                    a.DataModified -= dataModified;
                    // The handler is removed before the load and re-added after it, so changes
                    // made while loading raise no caller notification. Because -= runs first, the
                    // handler ends up attached only once even if it was already subscribed.
                    a.ProtoDeserializePlaylistItem(i, applicationData);
                    a.DataModified += dataModified;
                }
            });
    }
    
    public static IPlaylist<MediaCue> ConstructAudioPlaylist(Playlist protoPlaylist, UndoStack undoStack, IApp app, IAsyncFileImporter importer, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService)
    {
        // Items is checked first, so a proto carrying both Items and Playlists becomes a plain
        // AudioPlaylist. A proto carrying neither throws NotSupportedException.
        if (protoPlaylist.Items is not null)
            return new AudioPlaylist(app, importer, mediaFactory, transitionDescriptions, flagService, undoStack, protoPlaylist.Name);
        if (protoPlaylist.Playlists is not null)
            return new AudioGroupPlaylist(undoStack, app, importer, mediaFactory, transitionDescriptions, flagService);

        throw new NotSupportedException();
    }

    static void AddAudioPlaylist(IList<IPlaylist<MediaCue>> collection, IPlaylist<MediaCue> playlist, IPlaylist<MediaCue> parent)
    {
        // The parent is set before the playlist enters the collection. No DataModified handler is
        // attached here; the update path attaches it.
        playlist.PlaylistParent = parent;
        collection.Add(playlist);
    }

    static void RemoveAudioPlaylist(IList<IPlaylist<MediaCue>> collection, IPlaylist<MediaCue> playlist, Action dataModified)
    {
        playlist.DataModified -= dataModified;
        collection.Remove(playlist);
    }

    static void DeserializeAudioPlaylist(IPlaylist<MediaCue> playlist, Playlist protoPlaylist, Action dataModified, ApplicationData applicationData)
    {
        // Uses the same detach, load, reattach order as for cues, so ProtoDeserialize's own
        // changes are not reported through dataModified.
        playlist.DataModified -= dataModified;
        playlist.ProtoDeserialize(protoPlaylist, applicationData, true);
        playlist.DataModified += dataModified;
    }
}
