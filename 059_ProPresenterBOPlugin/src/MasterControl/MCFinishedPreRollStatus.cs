/*
 * Three states with default values 0, 1 and 2: None, Sended, Received.
 */
namespace ProPresenter.BO.Plugin.MasterControl
{
    public enum MCFinishedPreRollStatus
    {
        None,
        Sended,
        Received
    }
}
