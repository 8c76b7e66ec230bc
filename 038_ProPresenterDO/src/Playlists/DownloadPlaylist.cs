/*
 * Visual playlist of type Download with a fixed localized name. It cannot be cloned. On proto load
 * it lets the base class restore the playlist's own data first, then fills its cue collection from
 * the serialized items.
 */
using Pro.Common.FeatureFlag;
using Pro.Common.Components.Reversibility;
using Pro.DO.Transitions;
using Pro.Localization;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Cues;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.SerializationInterop.RVProtoData;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Playlists;

public class DownloadPlaylist : VisualPlaylist
{
    public override PlaylistType Type => PlaylistType.Download;

    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "DownloadPlaylist is not user facing.")]
    public DownloadPlaylist(IApp app, IMediaImportService mediaImportService, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions,
                            IFlagService flagService, UndoStack undoStack)
        : base(app, mediaImportService, mediaFactory, transitionDescriptions, flagService, undoStack)
    {
        // The title always comes from the localization table, so no caller can choose the name.
        Name = LocalizedStrings.Get("LIBRARY_PLAYLIST_DOWNLOADS_PLAYLIST_title");
    }

    public override IPlaylist<MediaCue> Clone()
    {
        // Any attempt to clone this playlist ends in NotSupportedException, unlike other
        // playlists.
        throw new System.NotSupportedException("DownloadPlaylist cannot be cloned");
    }

    public override void ProtoDeserialize(Playlist data, ApplicationData applicationData, bool removeExisting = true)
    {
        // A null message leaves the playlist as it was rather than clearing it.
        if (data == null)
            return;

        base.ProtoDeserialize(data, applicationData, removeExisting);

        // This runs after the base call, so items are added to whatever the base left in
        // Collection, with CueChanged handed over as the cue change callback.
        MediaBinHelper.DeserializePlaylistItems(Collection, data.Items.Items, CueChanged, applicationData);
    }
}
