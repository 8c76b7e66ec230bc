/*
 * Declares a parameterless factory for font detection sessions.
 */
namespace ProPresenter.DO.Import {
  public interface IFontDetectionSessionFactory {
    IFontDetectionSession Create();
  }
}
