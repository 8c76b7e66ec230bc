/*
 * Extends import results with a lookup of the imported file's relative path.
 */
using Pro.DO.Storage;

namespace ProPresenter.DO.Import {
  public interface IImportedFileResult : IImportResult {
    RelativePath GetImportedFile(IImportProcess process, IImportRequest request);
  }
}
