/*
 * Builds protobuf network identifiers from integer index paths and resolves identifiers against
 * collections, matching each level by index or by name. The construction helpers append
 * IndexOrName entries with only Index set. The FindItem overloads resolve a single level, and
 * FindPlaylistItem walks group playlists level by level before resolving the last entry as a cue
 * inside the matched playlist.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.Controller
{
    static class ProtoNetworkIdentifierExtensions
    {
        public static NetworkIdentifier ToNetworkIdentifier(this int index)
        {
            return index.ToEnumerable().ToNetworkIdentifier();
        }

        public static NetworkIdentifier ToNetworkIdentifier(this IEnumerable<int> indexPath)
        {
            NetworkIdentifier id = new NetworkIdentifier();
            id.AddIndexPath(indexPath);
            return id;
        }

        public static NetworkIdentifier AddIndex(this NetworkIdentifier id, int index)
        {
            return id.AddIndexPath(index.ToEnumerable());
        }

        /// <summary>
        /// Mutates id in place and returns the same instance, so calls chain; each index becomes
        /// one IndexOrName entry, in order.
        /// </summary>
        public static NetworkIdentifier AddIndexPath(this NetworkIdentifier id, IEnumerable<int> indexPath)
        {
            id.Identifiers.AddRange(indexPath.Select(index => new NetworkIdentifier.Types.IndexOrName { Index = index }));

            return id;
        }

        public static T? FindItem<T>(this NetworkIdentifier.Types.IndexOrName? level, IEnumerable<T> source)
            where T : class, IIdentifiable
        {
            return level.FindItem(source, i => i.Name);
        }

        /// <summary>
        /// Resolves one level. An Index is a position, and out of range, including negative, gives
        /// null through ElementAtOrDefault. A Name is compared with case-sensitive string equality.
        /// A level with neither set gives null.
        /// </summary>
        public static T? FindItem<T>(this NetworkIdentifier.Types.IndexOrName? level, IEnumerable<T> source, Func<T, string> nameProvider)
            where T : class
        {
            if (level == null || source == null)
            {
                return null;
            }

            switch (level.ComponentCase)
            {
                case NetworkIdentifier.Types.IndexOrName.ComponentOneofCase.Index:
                    return source.ElementAtOrDefault(level.Index);
                case NetworkIdentifier.Types.IndexOrName.ComponentOneofCase.Name:
                    return source.FirstOrDefaultOf<T>(i => nameProvider(i) == level.Name);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only the first identifier is used; an empty identifier list gives null.
        /// </summary>
        public static T? FindItem<T>(this NetworkIdentifier id, IEnumerable<T> source)
            where T : class, IIdentifiable
        {
            return id.Identifiers.FirstOrDefault().FindItem(source);
        }

        public static T? FindItem<T>(this NetworkIdentifier id, IEnumerable<T> source, Func<T, string> nameProvider)
            where T : class
        {
            return id.Identifiers.FirstOrDefault().FindItem(source, nameProvider);
        }

        /// <summary>
        /// Every identifier but the last is used as a playlist level, descending only while the
        /// current playlist is a group, and the next one selects the item. Example: path [0, 2, 5]
        /// finds group 0, its child 2, then item 5, leaving nextLevel at 3. With path [0] the
        /// playlist is matched but no item is returned.
        /// </summary>
        public static T? FindPlaylistItem<T>(this NetworkIdentifier id, PlaylistCollectionBase<T> source, out Playlist<T>? matchPlaylist, out int nextLevel)
            where T : ProPresenterCue
        {
            matchPlaylist = null;
            nextLevel = 0;

            if (id.Identifiers.Empty())
                return null;

            int count = id.Identifiers.Count;
            IPlaylist<T>? playlist = id.FindPlaylist(source, nextLevel++);
            while (playlist != null && playlist.Type == PlaylistType.Group && nextLevel < count - 1)
            {
                playlist = id.FindPlaylist(playlist.Children ?? Enumerable.Empty<IPlaylist<T>>(), nextLevel++);
            }

            // If the last playlist reached is not a Playlist<T>, matchPlaylist stays null and no
            // item is looked up.
            matchPlaylist = playlist as Playlist<T>;

            if (matchPlaylist != null && nextLevel < count)
            {
                return id.Identifiers[nextLevel++].FindItem(matchPlaylist, i => i.Name);
            }

            return null;
        }

        static IPlaylist<T> FindPlaylist<T>(this NetworkIdentifier id, IEnumerable<IPlaylist<T>> root, int level)
            where T : ProPresenterCue
        {
            return id.Identifiers[level].FindItem(root, p => p.Name);
        }
    }
}
