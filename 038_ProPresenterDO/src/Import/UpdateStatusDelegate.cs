/*
 * Declares a callback that receives an import request together with a status.
 */
namespace ProPresenter.DO.Import {
  public delegate void UpdateStatusDelegate(IImportRequest request, ImportStatus status);
}
