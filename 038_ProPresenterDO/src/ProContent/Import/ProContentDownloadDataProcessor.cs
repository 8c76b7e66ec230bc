/*
 * Downloads ProContent asset files into the shared downloads folder, preserving each asset's
 * relative path. Each asset maps to a destination path that is checked to stay inside the
 * downloads folder and whose directory is created first. The download manager then fetches the
 * file to that path.
 */
using System;
using System.Linq;
using System.IO.Abstractions;
using System.Threading.Tasks;
using System.Collections.Generic;
using Pro.Common;
using Pro.Common.Downloads;
using ProPresenter.DO.ProContent.Model.Download;

namespace ProPresenter.DO.ProContent.Import
{
    public class ProContentDownloadDataProcessor : IProContentDownloadDataProcessor
    {
        private readonly IFileSystem _fileSystem;
        private readonly IDownloadManager _downloadManager;

        public ProContentDownloadDataProcessor(IFileSystem fileSystem, IDownloadManager downloadManager)
        {
            _fileSystem = fileSystem;
            _downloadManager = downloadManager;
        }

        public async Task<IEnumerable<IDownloadItem>> ProcessDownloadDataAsync(
            IEnumerable<ProContentFileDownload> downloadData, IProContentDownloadInfo downloadInfo)
        {
            // Null or empty input gives an empty result without touching the download manager.
            if (downloadData?.Any() == true)
            {
                var downloadTasks = new List<Task<IDownloadItem>>();
                foreach (ProContentFileDownload data in downloadData)
                {
                    downloadTasks.Add(DoDownloadAsync(data));
                }

                // All downloads run concurrently, and the results keep input order.
                return await Task.WhenAll(downloadTasks);
            }

            return Array.Empty<IDownloadItem>();
        }

        public Task<IDownloadItem> DoDownloadAsync(ProContentFileDownload download)
        {
            // Resolving the destination can throw, for a path escaping the downloads folder,
            // before any download starts.
            string destinationFile = CreateDestinationFile(download);

            return _downloadManager.DownloadFileAsync(download.DownloadUrl.ToString(), destinationFile, download.ThumbnailUrl,
                download.DisplayName);
        }

        public string CreateDestinationFile(ProContentFileDownload download)
        {
            // Leading separators are trimmed so Path.Combine does not treat the relative path as
            // rooted and discard the downloads folder. For example, "/packs/a.mp4" becomes
            // "packs/a.mp4" and is joined below that folder, and forward slashes are then
            // converted to the platform separator.
            string path = download.RelativePath.TrimStart(_fileSystem.Path.DirectorySeparatorChar, _fileSystem.Path.AltDirectorySeparatorChar);
            string destinationFile = _fileSystem.Path.Combine(CommonPaths.Downloads, path);
            destinationFile = destinationFile.Replace(_fileSystem.Path.AltDirectorySeparatorChar, _fileSystem.Path.DirectorySeparatorChar);
            // Segments such as ".." can resolve outside the downloads folder, so such paths are
            // rejected with ArgumentException.
            if (!IsInsideFolder(destinationFile, CommonPaths.Downloads))
            {
                throw new ArgumentException($"Invalid relative path: {download.RelativePath}");
            }

            string destinationPath = _fileSystem.Path.GetDirectoryName(destinationFile);
            _fileSystem.Directory.CreateDirectory(destinationPath);

            return destinationFile;
        }

        private bool IsInsideFolder(string file, string folder)
        {
            char separator = _fileSystem.Path.DirectorySeparatorChar;
            // Both paths are normalised to full paths, and the folder gets exactly one trailing
            // separator. So "C:\Downloads" accepts "C:\Downloads\a.mp4" but rejects
            // "C:\Downloads2\a.mp4" and "C:\Downloads\..\a.mp4". An empty folder means the current
            // directory, and the comparison ignores case.
            string fullFolder = _fileSystem.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                .TrimEnd(separator, _fileSystem.Path.AltDirectorySeparatorChar) + separator;
            string fullFile = _fileSystem.Path.GetFullPath(file);
            return fullFile.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }
    }
}
