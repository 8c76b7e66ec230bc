/*
 * Holds a smart folder's name and target folder. The folder is written out as a URL but read back
 * from a proto FolderDirectory message.
 */
using Pro.Common.Components;
using Pro.DO.Storage;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Playlists
{
	public interface ISmartFolderRepo : ICloneable<ISmartFolderRepo>
	{
		string Name { get; }

		string TargetPath { get; }

		void SetTargetFolder(RelativePath folder);

		URL Serialize();

		void Deserialize(Playlist.Types.FolderDirectory protoFolderDirectory);
	}
}
