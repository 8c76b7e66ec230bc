using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// A playlist node merged from its shared record and its device-local record
/// (<see cref="MergedPlaylistNode"/>), placed in a <see cref="IMergedPlaylistTree"/>.
/// </summary>
public interface IMergedPlaylistNode : IEntity
{
    /// <summary>The node's uuid when it was merged first; it does not follow a rebind.</summary>
    Guid Key { get; }

    IObservableProperty<bool> Expanded { get; }

    IObservableProperty<Guid> Uuid { get; }

    IObservableProperty<string> Name { get; }

    IComplexObservableProperty<IPlaylistNode.Types.IKind> Kind { get; }

    IPlaylistNode Remote { get; }

    IPlaylistNodeLocal Local { get; }

    IKeyedCollection<Guid, IPlaylistItem> ShellItems { get; }

    IKeyedCollection<Guid, IPlaylistItem> WritableShellItems();

    ICorrectableObservableProperty<IMergedPlaylistNodeChildren> Children { get; }

    IMergedPlaylistTree Tree { get; }

    IMergedPlaylistNode? TreeParent { get; }

    IReadOnlyList<IMergedPlaylistNode> TreeChildren { get; }

    IObservable<IReadOnlyList<IMergedPlaylistNode>> WhenTreeChildrenChange { get; }

    /// <summary>Places the node under <paramref name="parent"/> (the roots when null) at <paramref name="index"/>.</summary>
    void AttachTo(IMergedPlaylistNode? parent, int index);

    void Delete();
}
