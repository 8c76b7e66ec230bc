using System.Collections.Generic;
using System.Threading.Tasks;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Import
{
    /// <summary>
    /// Imports a file as media and signals when the import is complete.
    /// </summary>
    public interface IAsyncFileImporter
    {
        /// <summary>
        /// Asynchronously imports a media file.
        /// </summary>
        /// <param name="file">Full path to the file.</param>
        /// <param name="configureRequest">Optional hook invoked on the internally created request.</param>
        /// <returns>A tuple of the destination file path, the source file path, and the imported media.</returns>
        Task<(string OriginalPath, string Path, FileMediaBase? Media)> ImportMediaFileAsync(
            string file,
            System.Action<Import.Requests.FileImportRequest>? configureRequest = null);

        /// <summary>
        /// Resolves same-name media conflicts for the given files before anything is imported.
        /// </summary>
        Task<ISameNameMediaResolution> ResolveSameNameMediaAsync(IReadOnlyList<string> files);
    }
}
