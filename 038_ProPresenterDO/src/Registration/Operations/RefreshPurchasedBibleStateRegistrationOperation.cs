/*
 * Awaitable operation that requests the purchased Bible list and counts itself finished once a
 * PurchasedBibles callback arrives. Any other callback case leaves the awaiter pending, and the
 * first response argument is always false.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Operations
{
    public class RefreshPurchasedBibleStateRegistrationOperation : AwaitableRegistrationOperation
    {
        public override Request Start()
        {
            return new Request { GetPurchasedBibles = new GetPurchasedBibles() };
        }


        protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
        {
            bool operationCompleted = responseCallback.CallbackCase == Callback.CallbackOneofCase.PurchasedBibles;
            return new RegistrationOperationHandleResponse(false, operationCompleted);
        }
    }
}
