/*
 * Handles the registration service's expiration-dialog callback. With internet access it offers
 * the in-app renewal store and, when the store reports success, asks the service to refresh on the
 * app's update channel. Without access it shows an expiration dialog with the day count from the
 * callback. The callback counts as handled in every one of these branches, and every other
 * callback case returns false.
 */
using Pro.Common.Internet;
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Settings;
using ProPresenter.Registration.CallbackHandlers.Dialogs;
using ProPresenter.Registration.Model.Extensions;

namespace ProPresenter.Registration.CallbackHandlers;

public class ExpirationDialogHandler : IRegistrationCallbackHandler
{
    private readonly IRegistrationCallbackDialogProvider _activationDialogProvider;
    private readonly IApp _app;
    private readonly IInternetAccessCheck _internetAccess;

    public ExpirationDialogHandler(IRegistrationCallbackDialogProvider activationDialogProvider, IApp app, IInternetAccessCheck internetAccess)
    {
        _activationDialogProvider = activationDialogProvider;
        _app = app;
        _internetAccess = internetAccess;
    }

    public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase == Callback.CallbackOneofCase.ShowExpirationDialog)
        {
            if (_internetAccess.Available())
            {
                // When the store returns false, no Refresh request is sent, but the callback still
                // counts as handled by the return below.
                if (!_activationDialogProvider.ShowInAppRenewalStore())
                    return true;
                // The Refresh channel is converted from the app's current update channel, so a
                // Beta setting asks for Beta and anything else asks for Public.
                var request = new Request
                              {
                                  Refresh = new Refresh
                                            {
                                                Channel =
                                                    _app.UpdateChannel.ToProtoUpdateChannel(),
                                            },
                              };
                requestSender.Send(request);
            }
            else
            {
                _activationDialogProvider.ShowExpiration(responseCallback.ShowExpirationDialog.Days);
            }
            return true;
        }
        return false;
    }
}
