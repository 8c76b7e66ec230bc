/*
 * Holds a relative folder path for a smart folder, derives a display name and full path from it,
 * and converts it to and from its serialized forms.
 */
using Pro.Localization;
using Pro.Common.Components;
using Pro.DO.Storage;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Playlist.Types;

namespace ProPresenter.DO.Playlists
{
	public class SmartFolderRepo: ISmartFolderRepo, ICloneable<ISmartFolderRepo>
	{
		private RelativePath _targetFolder;

		public string Name
		{
			get
			{
				// An empty or whitespace folder shows the localized global-playlist title; any
				// other folder shows the path's last segment.
				if(string.IsNullOrWhiteSpace(this._targetFolder))
					return LocalizedStrings.Get("PLAYLIST_GLOBAL_PLAYLIST_title");

				return System.IO.Path.GetFileName(this._targetFolder);
			}
		}

		/// <summary>
		/// A null full path is reported as an empty string.
		/// </summary>
		public string TargetPath { get { return _targetFolder.FullPath ?? string.Empty; } }

		public SmartFolderRepo(RelativePath targetFolder)
		{
			_targetFolder = targetFolder;
		}
		public void SetTargetFolder(RelativePath folder)
		{
			_targetFolder = folder;
		}

		public ISmartFolderRepo Clone()
		{
			return new SmartFolderRepo(_targetFolder);
		}

		public URL Serialize()
		{
			return _targetFolder.Serialize();
		}

		/// <summary>
		/// Only SmartDirectory is read, and it replaces the current target folder.
		/// </summary>
		public void Deserialize(FolderDirectory protoFolderDirectory)
		{
			SetTargetFolder(new RelativePath(protoFolderDirectory.SmartDirectory));
		}
	}
}
