/*
 * Declares a callback that pairs an original import request with a newly added one.
 */
namespace ProPresenter.DO.Import {
  public delegate void AddRequestDelegate(IImportRequest originalRequest, IImportRequest newRequest);
}
