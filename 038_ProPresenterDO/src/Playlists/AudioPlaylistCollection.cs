using System;
using System.Linq;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// The audio bin: audio playlists and their folders, saved as one PlaylistDocument.
/// </summary>
public class AudioPlaylistCollection : PlaylistCollectionBase<MediaCue>
{
    private readonly IApp _app;
    private readonly IAsyncFileImporter _importer;
    private readonly IMediaFactory _mediaFactory;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;
    private readonly IFlagService _flagService;

    public AudioPlaylistCollection(IApplicationEventPublisher eventPublisher, IApp app, IAsyncFileImporter importer, IMediaFactory mediaFactory,
        ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService, IProPresenterDOFactoryProvider factoryProvider,
        IUiScheduler scheduler, IActionBinderFactory actionBinderFactory, IChangeDirectoryPrompt changeDirectoryPrompt) : base(null)
    {
        _app = app;
        _importer = importer;
        _mediaFactory = mediaFactory;
        _transitionDescriptions = transitionDescriptions;
        _flagService = flagService;
    }

    /// <summary>The synced document behind the bin; empty while none is set up.</summary>
    public Guid DocumentId => Guid.Empty;

    public AudioPlaylist AddNewPlaylist(string name = "", AudioGroupPlaylist? parent = null, int index = -1)
    {
        // A blank name gets a default unique among the siblings.
        if (string.IsNullOrWhiteSpace(name))
            name = (parent?.Children ?? this).NewPlaylistName(LocalizedStrings.Get("PLAYLIST_GLOBAL_PLAYLIST_title"));
        var playlist = new AudioPlaylist(_app, _importer, _mediaFactory, _transitionDescriptions, _flagService, UndoStack, name);
        AddPlaylist(playlist, parent, index, true);
        return playlist;
    }

    public AudioGroupPlaylist AddNewGroupPlaylist(AudioGroupPlaylist? parent = null, int index = -1, string? name = null)
    {
        var playlist = new AudioGroupPlaylist(UndoStack, _app, _importer, _mediaFactory, _transitionDescriptions, _flagService)
        {
            Name = name ?? (parent?.Children ?? this).NewFolderName()
        };
        AddPlaylist(playlist, parent, index, true);
        return playlist;
    }

    /// <summary>Removes a playlist at the root of the bin.</summary>
    public void Remove(IPlaylist<MediaCue> playlist, bool isReversible = true) => RemovePlaylists([playlist], isReversible);

    public void Deserialize(PlaylistDocument document, bool removeExisting = true)
    {
        var applicationData = ApplicationData.Deserialize(document?.ApplicationInfo);
        using (UndoStack?.StartIgnoreContext())
        {
            AudioBinHelper.DeserializePlaylists(Collection, document?.RootNode?.Playlists?.Playlists ?? Enumerable.Empty<Playlist>(),
                OnDataModified, UndoStack, null, applicationData, _app, _importer, _mediaFactory, _transitionDescriptions, _flagService,
                removeExisting);
        }
    }

    /// <summary>Every call gives the root a fresh UUID.</summary>
    public PlaylistDocument Serialize()
    {
        var document = new PlaylistDocument
        {
            ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
            Type = PlaylistDocument.Types.Type.AudioContentBin,
            RootNode = new Playlist
            {
                Uuid = Guid.NewGuid().ToUUID(),
                Type = Playlist.Types.Type.GenericGroup,
                Playlists = new Playlist.Types.PlaylistArray()
            }
        };
        document.RootNode.Playlists.Playlists.AddRange(Collection.Select(p => p.ProtoSerialize()));
        return document;
    }

    protected override P GetNewPlaylist<P>() => AddNewPlaylist() as P;
}
