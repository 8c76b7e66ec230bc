/*
 * Describes a drop into an AudioPlaylist at an index, either as one remote file or as local
 * filenames. The remote-file constructor sets Filenames to an empty collection, while the filename
 * constructor leaves RemoteFile null.
 */
using Pro.Common.Components;

using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.AudioLibrary
{
	public class DropAudioFilesCommandParameter
	{
		public IRemoteFile? RemoteFile { get; }
		public IEnumerable<string> Filenames { get; }
		public AudioPlaylist TargetPlaylist { get; }
		public int DropIndex { get; }

		public DropAudioFilesCommandParameter(IRemoteFile remoteFile, AudioPlaylist targetPlaylist, int dropIndex)
		{
			RemoteFile = remoteFile;
			TargetPlaylist = targetPlaylist;
			DropIndex = dropIndex;
			Filenames = [];
		}

		public DropAudioFilesCommandParameter(IEnumerable<string> filenames, AudioPlaylist targetPlaylist, int dropIndex)
		{
			Filenames = filenames;
			TargetPlaylist = targetPlaylist;
			DropIndex = dropIndex;
		}
	}
}
