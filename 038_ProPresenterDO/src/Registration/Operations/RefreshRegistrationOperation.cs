/*
 * Awaitable operation that asks for a registration refresh on a chosen update channel and
 * completes when a VerificationComplete callback arrives.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.Model.Extensions;
using p = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.DO.Registration.Operations
{
    public class RefreshRegistrationOperation : AwaitableRegistrationOperation
    {
        private readonly p.Registration.UpdateChannel _updateChannel;

        public RefreshRegistrationOperation(Model.UpdateChannel updateChannel)
        {
            // The channel is converted to its proto form once at construction, so every Start call
            // sends the same value.
            _updateChannel = updateChannel.ToProtoUpdateChannel();
        }

        public override Request Start()
        {
            return new Request { Refresh = new Refresh { Channel = _updateChannel } };
        }


        protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
        {
            // Every other callback case leaves the awaiter pending, including cases this operation
            // did not ask for.
            bool operationCompleted = responseCallback.CallbackCase == Callback.CallbackOneofCase.VerificationComplete;
            return new RegistrationOperationHandleResponse(false, operationCompleted);
        }
    }
}
