/*
 * Declares the operations on a tree of merged playlist nodes. Callers can read the root and a
 * node's children, either once or as observables, look a node or its parent up by Guid key, and
 * create, move or delete nodes by key and index. The factory builds two of these trees for each
 * playlist document.
 */
namespace Pro.Entity.Merged.Entities;

/// <summary>
/// The merged playlist tree of a playlist document (<see cref="MergedPlaylistTree"/>).
/// </summary>
public interface IMergedPlaylistTree : IEntity
{
    IMergedPlaylistNode? Root { get; }

    IObservable<IMergedPlaylistNode?> WhenRootChanges { get; }

    IMergedPlaylistNode? AdoptRoot();

    IReadOnlyList<IMergedPlaylistNode> ChildrenOf(IMergedPlaylistNode? parent);

    IObservable<IReadOnlyList<IMergedPlaylistNode>> WhenChildrenOfChange(IMergedPlaylistNode? parent);

    IMergedPlaylistNode? NodeFor(Guid? key);

    IMergedPlaylistNode? ParentOf(Guid key);

    IMergedPlaylistNode? Create(Guid key, IMergedPlaylistNode? parent, int index);

    IMergedPlaylistNodeChildren.IPlaylists CreateGroupChildren(IMergedPlaylistNode? node);

    IMergedPlaylistNodeChildren.IItems CreateItemChildren(IMergedPlaylistNode? node);

    void MoveTo(Guid key, IMergedPlaylistNode? parent, int index);

    void Delete(Guid key);
}
