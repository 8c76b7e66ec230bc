using Pro.Common.Components;
using Pro.DO.Storage;
using Pro.SerializationInterop.RVProtoData;

using PlaylistProtobuff = Pro.SerializationInterop.RVProtoData.Playlist;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// Represents the smart folder with which a Pro playlist connects.
/// </summary>
public interface ISmartFolderRepo : ICloneable<ISmartFolderRepo>
{
    /// <summary>
    /// Smart folder name of this playlist.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// The smart folder's absolute path on disk.
    /// </summary>
    string TargetPath { get; }

    /// <summary>
    /// Updates smart folder target path with the given relative <paramref name="folder"/>.
    /// </summary>
    /// <param name="folder">Target folder within a playlist container.</param>
    void SetTargetFolder(RelativePath folder);

    /// <summary>
    /// Serializes data of smart folder to PB format.
    /// </summary>
    /// <returns>Serialized object.</returns>
    URL Serialize();

    /// <summary>
    /// Deserializes smart folder content from PB format.
    /// </summary>
    /// <param name="protoFolderDirectory">PB data.</param>
    void Deserialize(PlaylistProtobuff.Types.FolderDirectory protoFolderDirectory);
}
