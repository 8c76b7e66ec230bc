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

        public void ManageMediaItem(string path, bool importToRepository)
        {
            IsMediaLocationChanged = false;
            MediaRepositoryFilePath = null;

            var preferences = RVPreferencesGeneral.GetInstance();
            if (!(importToRepository || preferences.ManageMediaAutomatically)
                || string.IsNullOrEmpty(preferences.MediaRepositoryPath) || !File.Exists(path))
                return;

            string target = Path.Combine(preferences.MediaRepositoryPath, Path.GetFileName(path));
            if (string.Equals(Path.GetFullPath(target), Path.GetFullPath(path), StringComparison.OrdinalIgnoreCase))
                return;

            // A file of the same name already in the repository is used as it is.
            if (!File.Exists(target))
            {
                Directory.CreateDirectory(preferences.MediaRepositoryPath);
                File.Copy(path, target);
            }
            MediaRepositoryFilePath = target;
            IsMediaLocationChanged = true;
        }
    }
}
