/*
 * Holds one local/remote file pair awaiting a delete decision, with a DeleteLocal choice that can
 * be changed and observed after construction.
 */
using Pro.Common.Components;
using System.IO;

namespace ProPresenter.DO.Sync
{
    public class DeleteFileData : NotifyPropertyChangedBase
    {
        private readonly FileInfo _localFile;
        private readonly IRemoteFile _remoteFileInfo;
        private bool _deleteLocal;

        public FileInfo LocalFile => _localFile;

        public IRemoteFile RemoteFileInfo => _remoteFileInfo;

        public bool DeleteLocal
        {
            get => _deleteLocal;
            set
            {
                // Notification fires only on a real change, so assigning the current value again
                // raises nothing.
                if (_deleteLocal != value)
                {
                    _deleteLocal = value;
                    OnPropertyChanged(nameof(DeleteLocal));
                }
            }
        }

        public DeleteFileData(
            System.IO.FileInfo localFile,
            IRemoteFile remoteFileInfo,
            bool deleteLocal
        )
        {
            _localFile = localFile;
            _remoteFileInfo = remoteFileInfo;
            // Set through the field, so the initial value raises no PropertyChanged.
            _deleteLocal = deleteLocal;
        }
    }
}
