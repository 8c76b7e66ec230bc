/*
 * Awaitable operation that requests the free Bible list and counts itself finished once a
 * FreeBibles callback arrives. Any other callback case leaves the awaiter pending, and the first
 * response argument is always false.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Operations
{
    public class RefreshFreeBibleStateRegistrationOperation : AwaitableRegistrationOperation
    {
        public override Request Start()
        {
            return new Request { GetFreeBibles = new GetFreeBibles() };
        }

        protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
        {
            bool operationCompleted = responseCallback.CallbackCase == Callback.CallbackOneofCase.FreeBibles;
            return new RegistrationOperationHandleResponse(false, operationCompleted);
        }
    }
}
