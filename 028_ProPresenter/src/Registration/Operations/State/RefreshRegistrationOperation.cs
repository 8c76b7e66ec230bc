/*
 * Sends a Refresh request for one update channel, which is converted to its protocol form when
 * Start builds the request rather than in the constructor. Only a VerificationComplete callback
 * sets the second flag of the handle response, and the first flag is always false.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
using UpdateChannel = ProPresenter.DO.Registration.Model.UpdateChannel;
using ProPresenter.Registration.Model.Extensions;
using Pro.CoreApplication.Registration.Interaction;

namespace ProPresenter.Registration.Operations.State;

public class RefreshRegistrationOperation(UpdateChannel updateChannel) : AwaitableRegistrationOperation
{
    private readonly UpdateChannel _updateChannel = updateChannel;

    public override Request Start() =>
        new() { Refresh = new Refresh { Channel = _updateChannel.ToProtoUpdateChannel() } };

    protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback,
        IRegistrationRequestSender requestSender) =>
        new(false, responseCallback.CallbackCase == Callback.CallbackOneofCase.VerificationComplete);
}
