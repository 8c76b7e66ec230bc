/*
 * Exposes a Playlist entity backed by a Loro document. The entity is built over the document's
 * "root" map, snapshots are imported into or exported from that same document, and incoming diffs
 * are passed on to the entity. Each playlist member returns the entity's matching property or
 * collection.
 */
using System;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

/// <summary>
///     Document for a <see cref="IPlaylist" />.
/// </summary>
internal sealed class PlaylistDoc : DocumentBase, IPlaylistDoc
{
    private readonly Playlist _entity;
    
    public PlaylistDoc(LoroDoc doc) : base(doc)
    {
        // Both constructors end here, so the entity always reads the map named "root" of whichever
        // document was supplied.
        _entity = new Playlist(Doc.GetMap("root".ToLoroContainerIdLike()));
    }
    
    /// <summary>
    /// Starts from a fresh, empty LoroDoc.
    /// </summary>
    public PlaylistDoc() : this(new LoroDoc()) { }
    public void ImportSnapshot(byte[] data)
    {
        // Data goes into the existing Doc rather than a new one, so _entity stays bound to the
        // same root map.
        Doc.Import(data);
    }
    
    public byte[] ExportSnapshot()
    {
        return Doc.ExportSnapshot();
    }
    
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        if (disposing)
        {
            // The entity is disposed only on explicit disposal, after the base class has run its
            // own cleanup.
            _entity.Dispose();
        }
    }
    
    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        // Path and diff are handed to the root entity unchanged.
        _entity.OnDiff(path, diff);
    }
    
    public ObservableProperty<Uuid> Uuid => _entity.Uuid;
    public ObservableProperty<string> Name => _entity.Name;
    public ObservableProperty<IPlaylist.Types.Type> Type => _entity.Type;
    public ObservableProperty<bool> Expanded => _entity.Expanded;
    public ObservableProperty<Uuid> TargetedLayerUuid => _entity.TargetedLayerUuid;
    public ObservableProperty<Url> SmartDirectoryPath => _entity.SmartDirectoryPath;
    public ObservableProperty<IHotKey> HotKey => _entity.HotKey;
    public ICollection<ICue> Cues => _entity.Cues;
    public ICollection<IPlaylist> Children => _entity.Children;
    public ObservableProperty<bool> TimecodeEnabled => _entity.TimecodeEnabled;
    public ObservableProperty<IPlaylist.Types.TimingType> Timing => _entity.Timing;
    public ObservableProperty<IPlaylist.Types.IStartupInfo> StartupInfo => _entity.StartupInfo;
    public ObservableProperty<IPlaylist.Types.IChildrenType> ChildrenType => _entity.ChildrenType;
    public ObservableProperty<IPlaylist.Types.ILinkData> LinkData => _entity.LinkData;
}
