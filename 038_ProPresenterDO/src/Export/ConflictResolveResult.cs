/*
 * Enumerates the three answers to an export conflict, as returned by ResolveConflictDelegate.
 */
namespace ProPresenter.DO.Export {
  public enum ConflictResolveResult {
    NewVersion, Overwrite, Abort
  }
}
