/*
 * Sends an ActivateLink request that carries the confirmation code and can show an
 * activation-in-progress indication until the registration service reports that verification is
 * complete. Start stores the disposable returned by the dialog service, and InternalHandleResponse
 * disposes it when a VerificationComplete callback arrives. Every other kind of callback gets a
 * (false, false) response.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.Registration.UserInteraction;
using System;

namespace ProPresenter.Registration.Operations.Registration;

public class ActivateOperation(string confirmationCode, bool showVisualIndication,
    IRegistrationUserDialogService registerOperationUserDialogService) : AwaitableRegistrationOperation
{
    private readonly string _confirmationCode = confirmationCode;
    private readonly bool _showVisualIndication = showVisualIndication;
    private readonly IRegistrationUserDialogService _registerOperationUserDialogService = registerOperationUserDialogService;
    /// <summary>
    /// Holds the indication returned by ShowActivationInProgress. It stays null when
    /// showVisualIndication is false, which is why the dispose below uses the null-conditional
    /// operator.
    /// </summary>
    private IDisposable? _activationInProgressCompletor;

    protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback,
        IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase == Callback.CallbackOneofCase.VerificationComplete)
        {
            _activationInProgressCompletor?.Dispose();
            return new RegistrationOperationHandleResponse(false, true);
        }

        return new RegistrationOperationHandleResponse(false, false);
    }

    public override Request Start()
    {
        if (_showVisualIndication)
        {
            _activationInProgressCompletor = _registerOperationUserDialogService.ShowActivationInProgress();
        }

        return new Request()
        {
            ActivateLink = new ActivateLink()
            {
                Identifier = _confirmationCode
            }
        };
    }
}
