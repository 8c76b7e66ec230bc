/*
 * Reconciles in-memory audio playlists and their media cues with their protobuf form.
 * DeserializePlaylists and DeserializePlaylistItems each pass DeserializeCollection a set of
 * lambdas: a match test on the proto entry's UUID, a factory, and add, remove and update steps.
 * New playlists come from ConstructAudioPlaylist and are linked to their parent group before
 * insertion. Both update paths detach the caller's DataModified handler while deserializing and
 * re-attach it afterwards, so the reload itself does not fire that handler.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Extensions;
using Pro.Common.FeatureFlag;
using Pro.Common.Utility;
using Pro.Common.Utility.Coordination;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.DO.Triggering.Cue;
using Action = System.Action;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Playlists;

internal static class AudioBinHelper
{
    internal static void DeserializePlaylists(IList<IPlaylist<MediaCue>> collection, IEnumerable<Playlist> protoPlaylists,
        Action dataModified, Pro.Common.Components.Reversibility.UndoStack undoStack, AudioGroupPlaylist parent,
        ApplicationData applicationData, IApp app, IAsyncFileImporter importer, IMediaFactory mediaFactory, ITransitionDescriptionCollection outputRepository, IFlagService flagService, bool removeExisting = true)
    {
        collection.DeserializeCollection(protoPlaylists,
            (p, n) => p.ID == n.Uuid.ToGuid(),
            n => ConstructAudioPlaylist(n, undoStack, app, importer, mediaFactory, outputRepository, flagService),
            p => AddAudioPlaylist(collection, p, parent),
            p =>
            {
                // With removeExisting false this step does nothing, so any playlist handed to it
                // stays in the collection.
                if (removeExisting)
                {
                    RemoveAudioPlaylist(collection, p, dataModified);
                }
            },
            (p, n) => DeserializeAudioPlaylist(p, n, dataModified, applicationData));
    }

    internal static void DeserializePlaylistItems(IList<MediaCue> collection, IEnumerable<PlaylistItem> protoPlaylistItems,
        Action<Cue> dataModified, ApplicationData applicationData)
    {
        // A null entry gives a null ID, which never equals a Guid, so null entries never match;
        // the add step also skips a null result from ToMediaCue.
        collection.DeserializeCollection(protoPlaylistItems, (a, i) => a?.ID == i.Uuid.ToGuid(),
            p => p.ToMediaCue(),
            a => { if (a != null) collection.Add(a); },
            a => { if (a != null) { a.DataModified -= dataModified; collection.Remove(a); } },
            (a, i) => { if (a != null) { a.DataModified -= dataModified; a.ProtoDeserializePlaylistItem(i, applicationData); a.DataModified += dataModified; } });
    }

    public static IPlaylist<MediaCue> ConstructAudioPlaylist(Playlist protoPlaylist,
        Pro.Common.Components.Reversibility.UndoStack undoStack, IApp app, IAsyncFileImporter importer, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService)
    {
        // The kind depends on which list the proto carries, with Items checked first, so a proto
        // with both lists becomes a plain AudioPlaylist; a proto with neither throws
        // NotSupportedException.
        return protoPlaylist.Items != null ?
            new AudioPlaylist(app, importer, mediaFactory, transitionDescriptions, flagService, undoStack, protoPlaylist.Name) :
            protoPlaylist.Playlists != null ?
                new AudioGroupPlaylist(undoStack, app, importer, mediaFactory, transitionDescriptions, flagService) :
                throw new NotSupportedException();
    }

    private static void AddAudioPlaylist(IList<IPlaylist<MediaCue>> collection, IPlaylist<MediaCue> playlist, IPlaylist<MediaCue> parent)
    {
        // The parent is set before the add, so the playlist is already linked when it appears in
        // the collection.
        playlist.PlaylistParent = parent;
        collection.Add(playlist);
    }

    private static void RemoveAudioPlaylist(IList<IPlaylist<MediaCue>> collection, IPlaylist<MediaCue> playlist, Action dataModified)
    {
        playlist.DataModified -= dataModified;
        collection.Remove(playlist);
    }

    private static void DeserializeAudioPlaylist(IPlaylist<MediaCue> playlist, Playlist protoPlaylist, Action dataModified, ApplicationData applicationData)
    {
        // Detaching first keeps changes made during ProtoDeserialize from raising dataModified,
        // and pairing -= with += avoids doubling a handler that was already attached once.
        playlist.DataModified -= dataModified;
        playlist.ProtoDeserialize(protoPlaylist, applicationData, true);
        playlist.DataModified += dataModified;
    }
}
