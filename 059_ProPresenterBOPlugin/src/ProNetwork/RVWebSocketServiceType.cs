/*
 * Kinds of web socket service, with explicit values 0 to 3.
 */
using ProPresenter.BO.Plugin.MasterControl;

namespace ProPresenter.BO.Plugin.ProNetwork
{
    public enum RVWebSocketServiceType
    {
        ProRemote = 0,
        LiveStream = 1,
        StageDisplay = 2,
        MasterControl = 3
    }
}
