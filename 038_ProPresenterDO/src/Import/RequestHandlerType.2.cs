/*
 * Enumerates the kinds of import handler; Unknown is 0 and therefore the default value.
 */
namespace ProPresenter.DO.Import {
  public enum RequestHandlerType {
    Unknown, Presentation, Theme, Media
  }
}
