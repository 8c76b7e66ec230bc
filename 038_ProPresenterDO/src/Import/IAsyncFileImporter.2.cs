/*
 * Declares an asynchronous media file import that returns a tuple of local path, file name to use
 * and media. The request configuration callback is optional.
 */
using System.Threading.Tasks;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Import {
  public interface IAsyncFileImporter {

    Task<(string localPath, string fileNameToUse, FileMediaBase media)> ImportMediaFileAsync(
      string file,
      System.Action<FileImportRequest> configureRequest = null);
  }
}
