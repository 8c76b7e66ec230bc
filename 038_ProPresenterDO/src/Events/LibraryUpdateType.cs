/*
 * Enumerates the two kinds of library update, add and remove.
 */
namespace ProPresenter.DO.Events {
  public enum LibraryUpdateType {
    Add, Remove
  }
}
