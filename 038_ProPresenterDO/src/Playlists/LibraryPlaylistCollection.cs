using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.DO.Application;
using Pro.DO.Utility;
using Pro.Entity;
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
using ProPresenter.DO.PCO;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// The library's playlist tree: presentation playlists, planning-service playlists and folders,
/// saved as one PlaylistDocument.
/// </summary>
public class LibraryPlaylistCollection : PlaylistCollectionBase<ProPresenterCue>, IAsyncDisposable
{
    private readonly IProPresenterResourceService _resourceService;
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly IEntityFactory _entityFactory;
    private readonly ILogger _logger;
    private readonly IProPresenterCueFactory _cueFactory;
    private readonly IMediaFactory _mediaFactory;

    public LibraryPlaylistCollection(IApplicationEventPublisher eventPublisher, IProPresenterResourceService resourceService,
        IImportProcessFactory importProcessFactory, IEntityFactory entityFactory, ILogger logger, IProPresenterCueFactory cueFactory,
        IMediaFactory mediaFactory, IUiScheduler scheduler, IFlagService flagService, IProPresenterDOFactoryProvider factoryProvider,
        IActionBinderFactory actionBinderFactory, IChangeDirectoryPrompt changeDirectoryPrompt) : base(null)
    {
        _resourceService = resourceService;
        _importProcessFactory = importProcessFactory;
        _entityFactory = entityFactory;
        _logger = logger;
        _cueFactory = cueFactory;
        _mediaFactory = mediaFactory;
    }

    public GeneralPlaylist AddNewPlaylist(string name = "", GeneralGroupPlaylist? parent = null, int index = -1)
    {
        // A blank name gets a default unique among the siblings.
        if (string.IsNullOrWhiteSpace(name))
            name = (parent?.Children ?? this).NewPlaylistName(LocalizedStrings.Get("PLAYLIST_GLOBAL_PLAYLIST_title"));
        var playlist = new GeneralPlaylist(_logger, _cueFactory, UndoStack, name);
        AddPlaylist(playlist, parent, index, true);
        return playlist;
    }

    public GeneralGroupPlaylist AddNewGroupPlaylist(GeneralGroupPlaylist? parent = null, int index = -1, string? name = null)
    {
        var playlist = new GeneralGroupPlaylist(_resourceService, _importProcessFactory, _logger, _cueFactory, _mediaFactory, UndoStack)
        {
            Name = name ?? (parent?.Children ?? this).NewFolderName()
        };
        AddPlaylist(playlist, parent, index, true);
        return playlist;
    }

    /// <summary>A playlist following the plan, named after it.</summary>
    public PCOPlaylist AddNewPCOPlaylist(PCOPlan plan, GeneralGroupPlaylist? parent = null, int index = -1)
    {
        var playlist = new PCOPlaylist(_resourceService, _importProcessFactory, _logger, plan, UndoStack, _cueFactory, _mediaFactory);
        AddPlaylist(playlist, parent, index, true);
        return playlist;
    }

    public void RemovePlaylist(IPlaylist<ProPresenterCue> playlist, bool isReversible = true)
    {
        if (playlist.PlaylistParent is GroupPlaylist<ProPresenterCue> parent)
        {
            parent.RemoveChild(playlist, isReversible);
            OnDataModified();
        }
        else
        {
            RemovePlaylists([playlist], isReversible);
        }
    }

    /// <summary>
    /// Puts a standard playlist with the same items in place of each planning-service playlist;
    /// returns the new playlists.
    /// </summary>
    public IEnumerable<GeneralPlaylist> ConvertToStandardPlaylist(IEnumerable<PCOPlaylist> playlists)
    {
        var converted = new List<GeneralPlaylist>();
        foreach (var pcoPlaylist in playlists.ToArray())
        {
            var parent = pcoPlaylist.PlaylistParent as GeneralGroupPlaylist;
            var siblings = (parent?.Children ?? this).ToList();
            var playlist = pcoPlaylist.ConvertToStandardPlaylist(UndoStack, _entityFactory, _logger, _cueFactory);
            AddPlaylist(playlist, parent, siblings.IndexOf(pcoPlaylist), true);
            RemovePlaylist(pcoPlaylist, true);
            converted.Add(playlist);
        }
        return converted;
    }

    public void Duplicate(IEnumerable<IPlaylist<ProPresenterCue>> playlists) => PlaylistHelper.Duplicate<ProPresenterCue>(this, playlists);

    /// <summary>
    /// Items showing the overwritten presentation <paramref name="replacedId"/> show
    /// <paramref name="replacement"/> from now on.
    /// </summary>
    public void FollowOverwrittenPresentation(Guid replacedId, IDocumentAction replacement)
    {
        foreach (var playlist in PlaylistHelper.GetPlaylists<ProPresenterCue>(this).OfType<Playlist<ProPresenterCue>>())
        {
            foreach (var action in playlist.OfType<DocumentCue>().Select(c => c.DocumentAction))
            {
                if (action is not null && action.Descriptor?.ID == replacedId && !ReferenceEquals(action, replacement))
                    action.EnsureResolved(replacement);
            }
        }
    }

    public void Deserialize(PlaylistDocument document, bool removeExisting = true)
    {
        var applicationData = ApplicationData.Deserialize(document?.ApplicationInfo);
        using (UndoStack?.StartIgnoreContext())
        {
            PlaylistLibraryHelper.DeserializePlaylists(Collection,
                document?.RootNode?.Playlists?.Playlists ?? Enumerable.Empty<Playlist>(),
                OnDataModified, UndoStack, null, applicationData, _resourceService, _importProcessFactory, _logger, _cueFactory,
                _mediaFactory, removeExisting);
        }
    }

    /// <summary>Every call gives the root a fresh UUID.</summary>
    public PlaylistDocument Serialize()
    {
        var document = new PlaylistDocument
        {
            ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
            Type = PlaylistDocument.Types.Type.Library,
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

    /// <summary>
    /// Stops following its playlists' changes. The collection holds no document syncer of its own:
    /// its document is written and read through <see cref="Serialize"/> and <see cref="Deserialize"/>.
    /// </summary>
    public ValueTask DisposeAsync()
    {
        foreach (var playlist in Collection)
            playlist.DataModified -= OnDataModified;
        return ValueTask.CompletedTask;
    }
}
