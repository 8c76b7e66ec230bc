/*
 * Lists the states the update singleton reports while checking, downloading or idle.
 */
namespace ProPresenter.BO.AutoUpdate.Enums
{
    /// <summary>
    /// Enum denoting the status of the AutoUpdate
    /// </summary>
    public enum RVAutoUpdateStatus
    {
        Idle,
        CheckingForUpdate,
        DownloadingUpdate,
    }
}
