/*
 * Handles the registration core's show-expiration-dialog callback. With internet access it opens
 * the in-app renewal store, and if the dialog provider returns true it sends a Refresh request
 * tagged with the app's update channel. Without internet access it shows the expiration dialog
 * with the day count carried in the callback. Any other kind of callback is answered with false
 * and left untouched.
 */
#nullable enable

using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.Registration.Model.Extensions;
using ProPresenter.Registration.CallbackHandlers.Dialogs;
using Pro.Common.Internet;
using ProPresenter.DO.Settings;

namespace ProPresenter.Registration.CallbackHandlers;

public class ExpirationDialogHandler : IRegistrationCallbackHandler
{
    private readonly IRegistrationCallbackDialogProvider _activationDialogProvider;
    private readonly IApp _app;
    private readonly IInternetAccessCheck _internetAccess;

    public ExpirationDialogHandler(
        IRegistrationCallbackDialogProvider activationDialogProvider,
        IApp app,
        IInternetAccessCheck internetAccess)
    {
        _activationDialogProvider = activationDialogProvider;
        _app = app;
        _internetAccess = internetAccess;
    }

    public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.ShowExpirationDialog)
        {
            return false;
        }

        if (_internetAccess.Available())
        {
            // A Refresh is sent only when ShowInAppRenewalStore returns true. A false result sends
            // nothing, and the callback still counts as handled.
            if (_activationDialogProvider.ShowInAppRenewalStore())
            {
                // The channel goes through ToProtoUpdateChannel, which never yields None. Any
                // unrecognised local channel is sent as Nonproduction.
                requestSender.Send(
                    new Request
                    {
                        Refresh = new Pro.SerializationInterop.RVProtoData.Registration.Refresh
                        {
                            Channel = _app.UpdateChannel.ToProtoUpdateChannel()
                        }
                    }
                );
            }
        }
        else
        {
            // The offline path only shows a dialog and sends no request. The day count is passed
            // on unchanged from the callback.
            _activationDialogProvider.ShowExpiration(responseCallback.ShowExpirationDialog.Days);
        }

        // True is returned for every ShowExpirationDialog callback, whichever branch ran and
        // whether or not a request was sent.
        return true;
    }
}
