/*
 * Reports whether a playlist node is an item node whose item type value is set.
 */
using System;
using Pro.Entity;

namespace ProPresenter.DO.Playlists;

internal static class PlaylistNodeMaterialization
{
    public static Boolean CanMaterializeAsPlaylistItem(this IPlaylistNode node) =>
        node.Kind.Value is IPlaylistNode.Types.IKind.IItem item &&
        item.Value.ItemType.Value is not null;
}
