/*
 * Defines a live video kind of visual playlist that reports PlaylistType.LiveVideo, takes a
 * localized name instead of one from the caller, and refuses to be cloned. Deserializing a proto
 * playlist first runs the base VisualPlaylist logic. It then merges the proto items into the cue
 * collection through MediaBinHelper, with CueChanged as each cue's change handler.
 */
#region Using Directives

using System;
using Pro.Common.Components;
using Pro.Common.FeatureFlag;
using Pro.DO.Application;
using Pro.DO.Exceptions;
using Pro.DO.Serialization;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Application;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Exceptions;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using Pro.Common.Components.Reversibility;
using Pro.Common.ErrorReporting;
using Pro.DO.Utility;

#endregion

namespace ProPresenter.DO.Playlists
{
    public class LiveVideoPlaylist : VisualPlaylist
    {
        public override PlaylistType Type => PlaylistType.LiveVideo;

        public LiveVideoPlaylist(
            IApp app,
            IMediaImportService mediaImportService,
            IMediaFactory mediaFactory,
            ITransitionDescriptionCollection transitionDescriptions,
            IFlagService flagService,
            UndoStack undoStack) :
            base(app, mediaImportService, mediaFactory, transitionDescriptions, flagService, undoStack, "")
        {
            // The base constructor is given an empty name, which is replaced here with the
            // localized title, so every instance starts with the same display name.
            Name = LocalizedStrings.Get("LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title");
        }

        public override IPlaylist<MediaCue> Clone()
        {
            // Code that clones an IPlaylist of unknown type has to be ready for this
            // NotSupportedException.
            throw new NotSupportedException("LiveVideoPlaylist cannot be cloned");
        }

        public override void ProtoDeserialize(Playlist data, ApplicationData applicationData, bool removeExisting = true)
        {
            // A null proto is ignored before the base class sees it, leaving the playlist exactly
            // as it was.
            if(data == null) return;
            base.ProtoDeserialize(data, applicationData, removeExisting);
            // Runs after the base pass; CueChanged is the handler that matched cues are detached
            // from while they read their item and attached to again afterwards.
            MediaBinHelper.DeserializePlaylistItems(Collection, data.Items.Items, CueChanged, applicationData);
        }
    }
}
