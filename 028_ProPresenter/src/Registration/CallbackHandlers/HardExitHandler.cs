/*
 * Turns the service's hard-exit callback into a forced-shutdown dialog on the application side,
 * with the service's reason mapped to the dialog's reason type.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.Services;

namespace ProPresenter.Registration.CallbackHandlers;

public class HardExitHandler : IRegistrationCallbackHandler
{
    private readonly IForcedShutdownMessageProvider _forcedShutdownMessageProvider;

    public HardExitHandler(IForcedShutdownMessageProvider forcedShutdownMessageProvider)
    {
        _forcedShutdownMessageProvider = forcedShutdownMessageProvider;
    }

    public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase == Callback.CallbackOneofCase.HardExit)
        {
            _forcedShutdownMessageProvider.ShowForcedApplicationShutdownDialog(Convert(responseCallback.HardExit.Reason));
            return true;
        }
        return false;
    }

    /// <summary>
    /// Only Hosts maps to HostsFile; every other reason value, however many the enum has, maps to
    /// SystemTime.
    /// </summary>
    private static IForcedShutdownMessageProvider.ShutdownReason Convert(HardExit.Types.Reason reason)
        => reason.Equals(HardExit.Types.Reason.Hosts)
            ? IForcedShutdownMessageProvider.ShutdownReason.HostsFile
            : IForcedShutdownMessageProvider.ShutdownReason.SystemTime;
}
