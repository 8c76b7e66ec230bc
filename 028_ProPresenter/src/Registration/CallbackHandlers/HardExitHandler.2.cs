/*
 * Turns the core's HardExit callback into a forced-shutdown dialog. The proto shutdown reason is
 * mapped to the dialog provider's own reason enum before the dialog is shown. Any other callback
 * returns false.
 */
#nullable enable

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
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.HardExit)
        {
            return false;
        }

        // Only the dialog is requested here. The handler itself sends no request and does not stop
        // the process.
        _forcedShutdownMessageProvider.ShowForcedApplicationShutdownDialog(Convert(responseCallback.HardExit.Reason));

        return true;
    }

    /// <summary>
    /// Only HostsFile has its own mapping. Every other reason value, including any unrecognised
    /// one, falls back to SystemTime.
    /// </summary>
    private static IForcedShutdownMessageProvider.ShutdownReason Convert(HardExit.Types.Reason reason)
    {
        return reason switch
        {
            HardExit.Types.Reason.HostsFile => IForcedShutdownMessageProvider.ShutdownReason.HostsFile,
            _ => IForcedShutdownMessageProvider.ShutdownReason.SystemTime
        };
    }
}
