/*
 * Enumerates whether a missing font was found in a presentation or in a theme.
 */
namespace ProPresenter.DO.Import {
  public enum MissingFontSource {
    Presentation,

    Theme,
  }
}
