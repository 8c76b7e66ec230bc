/*
 * Enumerates input action filters: all, menu, show or unused.
 */
namespace ProPresenter.DO.InputActionMap {
  public enum FilterType {
    All,
    Menu,
    Show,
    Unused
  }
}
