/*
 * Extends import results with an init-only flag that defers completion.
 */
namespace ProPresenter.DO.Import {
  public interface IDeferredImportResult : IImportResult {
    bool DeferCompletion { get; init; }
  }
}
