/*
 * Packages the target presentation and cue of a media drop onto slide thumbnails, plus the dropped
 * media as either one remote file or a set of local files. Each constructor fills exactly one of
 * the two sources and passes the same fixed null, -1 and false values to the base.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;

using System.Collections.Generic;
using System.IO;

using Pro.Common.Components;

namespace ProPresenter.UI.Thumbnails
{
    public class DropMediaFilesCommandParameters : DragDropCommandParameters<SlideCue, CustomPresentation>
    {
        #region +++++++++++ Properties ++++++++++++

        /// <summary>
        /// Set only by the remote-file constructor; stays null when the parameters are built from
        /// local files.
        /// </summary>
        public IRemoteFile RemoteFile { get; }

        /// <summary>
        /// Set only by the file-list constructor; stays null when the parameters describe a remote
        /// file.
        /// </summary>
        public IEnumerable<FileInfo> Files { get; }

        #endregion ( Properties )

        #region +++++++++++ Constructors ++++++++++++

        public DropMediaFilesCommandParameters(CustomPresentation targetPresentation, SlideCue targetCue, IRemoteFile remoteFile, bool droppedBefore, bool droppedOutside)
            : base(targetPresentation, null, targetCue, -1, droppedBefore, droppedOutside, false) 
        {
            this.RemoteFile = remoteFile;
        }

        public DropMediaFilesCommandParameters(CustomPresentation targetPresentation, SlideCue targetCue, IEnumerable<FileInfo> files, bool droppedBefore, bool droppedOutside)
            : base(targetPresentation, null, targetCue, -1, droppedBefore, droppedOutside, false) 
        {
            this.Files = files;
        }

        #endregion ( Constructors )
    }
}
