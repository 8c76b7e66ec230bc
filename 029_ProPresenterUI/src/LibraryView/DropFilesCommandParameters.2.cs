using Pro.Common.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using System.Collections.Generic;

namespace ProPresenter.UI.LibraryView
{
    /// <summary>
    /// Parameters that are passed into the <see cref="LibraryViewModel.DropFilesCommand"/>.
    /// </summary>
    public class DropFilesCommandParameters
    {
        /// <summary>
        /// Gets a <see cref="IRemoteFile"/> instance that was dragged onto the <see cref="LibraryViewModel"/>.
        /// </summary>
        public IRemoteFile RemoteFile { get; }

        /// <summary>
        /// Gets an <see cref="IEnumerable{T}"/> containing a list of filenames that were dragged onto the <see cref="LibraryViewModel"/>.
        /// </summary>
        public IEnumerable<string> Filenames { get; }

        /// <summary>
        /// Gets the index in the <see cref="IPlaylist{T}"/> where the <see cref="IRemoteFile"/> was dragged onto, if applicable.
        /// </summary>
        public int DropIndex { get; }

        /// <summary>
        /// Gets the <see cref="IPlaylist{T}"/> instance where the <see cref="IRemoteFile"/> was dragged onto, if applicable.
        /// </summary>
        public IPlaylist<ProPresenterCue> TargetPlaylist { get; }

        /// <summary>
        /// Gets the <see cref="ILibrary"/> instance where the <see cref="IRemoteFile"/> was dragged onto, if applicable.
        /// </summary>
        public ILibrary TargetLibrary { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="DropFilesCommandParameters"/> class using the specified parameters.
        /// </summary>
        /// <param name="remoteFile">The <see cref="IRemoteFile"/> instance that was dropped.</param>
        /// <param name="dropIndex">The index in the <see cref="IPlaylist{T}"/> where the <see cref="IRemoteFile"/> was dragged onto, if applicable, otherwise a negative value indicating that the point doesn't map to any specific element in the <see cref="LibraryViewModel.CurrentPlaylist"/> list such as if the point is below the first item or above the last item in the list.</param>
        /// <param name="targetPlaylist">The <see cref="IPlaylist{T}"/> instance where the <see cref="IRemoteFile"/> was dragged onto, if applicable, otherwise <c>null</c> to use the currently selected <see cref="IPlaylist{T}"/> within <see cref="LibraryViewModel.CurrentLibrary"/>.</param>
        /// <param name="targetLibrary">The <see cref="ILibrary"/> instance where the <see cref="IRemoteFile"/> was dragged onto, if applicable, otherwise <c>null</c> to use the currently selected <see cref="ILibrary"/> from within the <see cref="LibraryViewModel"/>.</param>
        public DropFilesCommandParameters(IRemoteFile remoteFile, int dropIndex, IPlaylist<ProPresenterCue> targetPlaylist = null, ILibrary targetLibrary = null)
        {
            // Only one of RemoteFile and Filenames is ever set; this constructor leaves Filenames
            // null, so a handler must check which one is present rather than assume both.
            this.RemoteFile = remoteFile;
            // The index is stored as given, with no range check; a negative value means the drop
            // point maps to no specific item, so the handler decides where to place the file.
            this.DropIndex = dropIndex;
            // A null playlist is kept as null here rather than resolved, so the current selection
            // is read when the command runs, not when the drop happened.
            this.TargetPlaylist = targetPlaylist;
            this.TargetLibrary = targetLibrary;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="DropFilesCommandParameters"/> class using the specified parameters.
        /// </summary>
        /// <param name="filenames">The <see cref="IEnumerable{T}"/> containing a list of files that were dropped.</param>
        /// <param name="dropIndex">The index in the <see cref="IPlaylist{T}"/> where the <see cref="IRemoteFile"/> was dragged onto, if applicable, otherwise a negative value indicating that the point doesn't map to any specific element in the <see cref="LibraryViewModel.CurrentPlaylist"/> list such as if the point is below the first item or above the last item in the list.</param>
        /// <param name="targetPlaylist">The <see cref="IPlaylist{T}"/> instance where the list of files was dragged onto, if applicable, otherwise <c>null</c> to use the currently selected <see cref="IPlaylist{T}"/> within <see cref="LibraryViewModel.CurrentLibrary"/>.</param>
        /// <param name="targetLibrary">The <see cref="ILibrary"/> instance where the list of files was dragged onto, if applicable, otherwise <c>null</c> to use the currently selected <see cref="ILibrary"/> from within the <see cref="LibraryViewModel"/>.</param>
        public DropFilesCommandParameters(IEnumerable<string> filenames, int dropIndex, IPlaylist<ProPresenterCue> targetPlaylist = null, ILibrary targetLibrary = null)
        {
            // This constructor leaves RemoteFile null. The sequence is stored without being copied
            // or enumerated, so a lazy sequence is evaluated only when the handler reads it, and a
            // null or empty list is accepted as is.
            this.Filenames = filenames;
            // As with the remote file, a negative index means the drop point falls outside any
            // item in the list.
            this.DropIndex = dropIndex;
            this.TargetPlaylist = targetPlaylist;
            // A null library is kept as null so the currently selected library is used at the time
            // the command runs.
            this.TargetLibrary = targetLibrary;
        }
    }
}
