/*
 * Reports whether a playlist node is an item whose item type has a value.
 */
using Pro.Entity;

namespace ProPresenter.DO.Playlists;

internal static class PlaylistNodeMaterialization
{
	public static bool CanMaterializeAsPlaylistItem(this IPlaylistNode node) => node.Kind.Value is IPlaylistNode.Types.IKind.IItem item && item.Value.ItemType.Value != null;
}
