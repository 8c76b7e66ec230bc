/*
 * Names four sync modes: none, update client, update server, or both.
 */
namespace ProPresenter.UI.Plugin
{
  public enum RVServerSyncMode
  {
    None,
    UpdateClient,
    UpdateServer,
    UpdateBoth
  }
}
