/*
 * Enumerates the workflows a missing-font dialog runs in: import or standalone.
 */
namespace ProPresenter.DO.Import {
  public enum MissingFontContext {
    Import,
    Standalone,
  }
}
