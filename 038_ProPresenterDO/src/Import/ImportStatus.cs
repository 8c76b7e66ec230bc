/*
 * The values follow declaration order, from Pending at 0 to Extracting at 6, so inserting a member
 * shifts every later value.
 */
namespace ProPresenter.DO.Import {
  public enum ImportStatus {
    Pending,
    Converting,
    Migrating,
    Importing,
    Succeeded,
    Failed,
    Extracting,
  }
}
