/*
 * Carries the inputs of a drop-files command: either a remote file or a set of local file names,
 * plus a drop index and an optional target playlist or library. ForMembers builds the file-name
 * form from media cues. It keeps only device-local cues with valid paths and attaches member
 * settings derived from those same cues.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.LibraryView
{
    public class DropFilesCommandParameters
    {
        public IRemoteFile? RemoteFile { get; }
        public IEnumerable<string>? Filenames { get; }
        public int DropIndex { get; }
        public IPlaylist<ProPresenterCue>? TargetPlaylist { get; }
        public ILibrary? TargetLibrary { get; }
        public ShellMemberSettings? MemberSettings { get; init; }

        /// <summary>
        /// Filenames stays null here, and the other constructor leaves RemoteFile null, so each
        /// constructor sets only one source.
        /// </summary>
        public DropFilesCommandParameters(
            IRemoteFile remoteFile,
            int dropIndex,
            IPlaylist<ProPresenterCue>? targetPlaylist = null,
            ILibrary? targetLibrary = null)
        {
            RemoteFile = remoteFile;
            DropIndex = dropIndex;
            TargetPlaylist = targetPlaylist;
            TargetLibrary = targetLibrary;
        }

        public DropFilesCommandParameters(
            IEnumerable<string> filenames,
            int dropIndex,
            IPlaylist<ProPresenterCue>? targetPlaylist = null,
            ILibrary? targetLibrary = null)
        {
            Filenames = filenames;
            DropIndex = dropIndex;
            TargetPlaylist = targetPlaylist;
            TargetLibrary = targetLibrary;
        }

        public static DropFilesCommandParameters? ForMembers(
            IEnumerable<MediaCue> cues,
            int dropIndex,
            IPlaylist<ProPresenterCue>? targetPlaylist = null)
        {
            // ToArray runs the filter once, so the empty check, the name list and
            // ShellMemberSettings.From all see the same cues.
            var localItems = cues.Where(cue => cue.IsDeviceLocal && cue.Path.IsValid).ToArray();
            // When no cue qualifies, such as a list holding only non-local cues, null is returned
            // instead of an empty parameter set.
            if (localItems.Length == 0) return null;

            return new DropFilesCommandParameters(
                localItems.Select(cue => cue.Path.FullPath ?? string.Empty),
                dropIndex,
                targetPlaylist)
            {
                MemberSettings = ShellMemberSettings.From(localItems)
            };
        }
    }
}
