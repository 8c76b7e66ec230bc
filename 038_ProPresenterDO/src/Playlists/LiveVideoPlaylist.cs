/*
 * Defines a visual playlist of live video input cues. Its name comes from a localized string
 * rather than from the caller. It refuses cloning. After the base deserialization runs, it
 * rebuilds its media cues from the proto data's items.
 */
using System;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using Pro.Common.Components.Reversibility;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Playlists
{
    public class LiveVideoPlaylist : VisualPlaylist
    {
        public override PlaylistType Type => PlaylistType.LiveVideo;

        public LiveVideoPlaylist(IApp app, IMediaImportService mediaImportService, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, Pro.Common.FeatureFlag.IFlagService flagService, UndoStack undoStack) : base(app, mediaImportService, mediaFactory, transitionDescriptions, flagService, undoStack, "")
        {
            Name = LocalizedStrings.Get("LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title");
        }

        /// <summary>
        /// Cloning always throws, so any code that copies playlists must handle
        /// NotSupportedException for this type.
        /// </summary>
        public override IPlaylist<MediaCue> Clone() => throw new NotSupportedException($"{nameof(LiveVideoPlaylist)} cannot be cloned");

        public override void ProtoDeserialize(Pro.SerializationInterop.RVProtoData.Playlist data, ApplicationData applicationData, bool removeExisting = true)
        {
            // Null data leaves the playlist unchanged and skips the base deserialization as well.
            if (data == null)
                return;

            base.ProtoDeserialize(data, applicationData, removeExisting);

            MediaBinHelper.DeserializePlaylistItems(Collection, data.Items.Items, CueChanged, applicationData);
        }
    }
}
