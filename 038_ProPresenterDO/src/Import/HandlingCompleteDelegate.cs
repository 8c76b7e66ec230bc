/*
 * Declares a callback that reports a request, the type of handler used and the resulting import.
 */
namespace ProPresenter.DO.Import {
  public delegate void HandlingCompleteDelegate(IImportRequest request, RequestHandlerType handlerType, IImportResult result);
}
