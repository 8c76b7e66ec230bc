using System;
using System.IO;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// Brings a media file added to a document into the media repository folder of the general
    /// preferences, when media is managed automatically or the caller asks for it. After
    /// <see cref="ManageMediaItem"/>, <see cref="IsMediaLocationChanged"/> tells whether the
    /// document should use <see cref="MediaRepositoryFilePath"/> instead of the original path.
    /// </summary>
    public class RVMediaRepositoryManager
    {
        public bool IsMediaLocationChanged { get; private set; }

        public string MediaRepositoryFilePath { get; private set; }

        /// <summary>True when the file was to be brought into the repository but is not there to copy.</summary>
        public bool IsProcessSkiped { get; private set; }

        /// <summary>True when the repository already held a file of that name, which is then used.</summary>
        private bool _repositoryFileExisted;

        private static ProPresenter.Common.RVFileExistsUserResponses _lastOverwriteResponse = ProPresenter.Common.RVFileExistsUserResponses.No;

        /// <summary>
        /// Manages one media file as the preferences say (no question asked) and returns the path the
        /// document should use. The answer <see cref="GetFileOverwriteUserResponse"/> gives afterwards is
        /// Yes when the repository already held the file, so earlier items of that path are duplicates.
        /// </summary>
        public static string ManageMediaSkipAutoCheck(string path, int indexPositionOfSlot)
        {
            var manager = new RVMediaRepositoryManager();
            manager.ManageMediaItem(path, false);
            _lastOverwriteResponse = manager._repositoryFileExisted ? ProPresenter.Common.RVFileExistsUserResponses.Yes : ProPresenter.Common.RVFileExistsUserResponses.No;
            return manager.IsMediaLocationChanged ? manager.MediaRepositoryFilePath : path;
        }

        /// <summary>The outcome of the last <see cref="ManageMediaSkipAutoCheck"/>.</summary>
        public static ProPresenter.Common.RVFileExistsUserResponses GetFileOverwriteUserResponse()
        {
            return _lastOverwriteResponse;
        }

        /// <summary>
        /// The folder of the repository a media file is kept in: the repository keeps every file at
        /// its top level (see <see cref="ManageMediaItem"/>).
        /// </summary>
        public string GetMediaRepositoryFolderLocation(string repositoryPath, string mediaPath, string fileName)
        {
            return repositoryPath;
        }

        public void ManageMediaItem(string path, bool isAutoManaged)
        {
            IsMediaLocationChanged = false;
            MediaRepositoryFilePath = null;
            IsProcessSkiped = false;
            _repositoryFileExisted = false;

            var preferences = RVPreferencesGeneral.GetInstance();
            if (!(isAutoManaged || preferences.ManageMediaAutomatically)
                || string.IsNullOrEmpty(preferences.MediaRepositoryPath))
                return;
            if (!File.Exists(path))
            {
                IsProcessSkiped = true;
                return;
            }

            string target = Path.Combine(preferences.MediaRepositoryPath, Path.GetFileName(path));
            if (string.Equals(Path.GetFullPath(target), Path.GetFullPath(path), StringComparison.OrdinalIgnoreCase))
                return;

            // A file of the same name already in the repository is used as it is.
            _repositoryFileExisted = File.Exists(target);
            if (!_repositoryFileExisted)
            {
                Directory.CreateDirectory(preferences.MediaRepositoryPath);
                File.Copy(path, target);
            }
            MediaRepositoryFilePath = target;
            IsMediaLocationChanged = true;
        }
    }
}
