/*
 * A VisualPlaylist subtype that always reports itself as live video and takes its name from a
 * localized title rather than from a constructor argument. It refuses to be cloned. On
 * deserialization it lets the base class apply the proto data first, then reconciles its media
 * cues through MediaBinHelper.
 */
using Pro.CommandInterop;
using Pro.CommandInterop.Protobuf;
using Pro.Common;
using Pro.Common.Components.Reversibility;
using Pro.Common.FeatureFlag;
using Pro.Common.Storage.Stream;
using Pro.Common.Utility;
using Pro.Data.Entities;
using Pro.DO.Application;
using Pro.DO.Collection;
using Pro.DO.Cues;
using Pro.DO.LibraryObject;
using Pro.DO.LiveVideo;
using Pro.DO.Messaging;
using Pro.DO.Network;
using Pro.DO.Notification;
using Pro.DO.Playlists.Extensions;
using Pro.DO.Reversibility;
using Pro.DO.Stage.Destinations;
using Pro.DO.Storage;
using Pro.DO.Time;
using Pro.DO.Transitions;
using Pro.DO.UI;
using Pro.DO.Utility;
using Pro.DO.Virtualization;
using Pro.Localization;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playback;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Text;
using ProPresenter.DO.Utilities;
using ProPresenter.DO.Utilities.Extensions;
using ProPresenter.DO.Utilities.Selection;
using System;
using System.Collections.ObjectModel;
using System.Reactive.Disposables;

namespace ProPresenter.DO.Playlists
{
    /// <summary>
    /// A playlist containing 1 MediaCue that will contain the input video.
    /// </summary>
    public class LiveVideoPlaylist : VisualPlaylist
    {
        /// <summary>
        /// The type is fixed and does not depend on the data, so code that branches on PlaylistType
        /// treats every instance as live video.
        /// </summary>
        public override PlaylistType Type
        {
            get { return PlaylistType.LiveVideo; }
        }
        /// <summary>
        /// Creates new instance of LiveVideoPlaylist
        /// </summary>
        public LiveVideoPlaylist(IApp app, IMediaImportService mediaImportService, ProPresenter.DO.Media.IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService, UndoStack undoStack)
            : base(app, mediaImportService, mediaFactory, transitionDescriptions, flagService, undoStack, "")
        {
            // The base constructor receives an empty name, and the localized title is assigned
            // here afterwards.
            Name = LocalizedStrings.Get("LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title");
        }

        /// <summary>
        /// Throws <see cref="NotSupportedException"/>. LiveVideo playlists cannot be cloned.
        /// </summary>
        public override IPlaylist<MediaCue> Clone()
        {
            // Code that copies playlists generically has to handle this exception for this
            // subtype.
            throw new NotSupportedException("LiveVideoPlaylist cannot be cloned");
        }

        /// <summary>
        /// De-serializes this playlist.
        /// </summary>
        public override void ProtoDeserialize(Pro.SerializationInterop.RVProtoData.Playlist data, ApplicationData applicationData, bool removeExisting = true)
        {
            // A null payload leaves the playlist untouched, and the base deserializer is not
            // called either.
            if (data == null)
                return;

            base.ProtoDeserialize(data, applicationData, removeExisting);

            // This runs after the base call, so cues are reconciled against Collection as the base
            // left it. CueChanged is the handler that the helper detaches and reattaches on each
            // updated cue.
            MediaBinHelper.DeserializePlaylistItems(Collection, data.Items.Items, CueChanged, applicationData);
        }
    }
}
