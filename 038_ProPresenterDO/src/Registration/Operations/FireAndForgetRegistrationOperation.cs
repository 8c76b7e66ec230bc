/*
 * Base for registration operations that send a request and never wait for a reply. HandleResponse
 * ignores the callback and returns a fixed response whose second argument, the slot the awaitable
 * operations fill with their completion check, is true.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Operations
{
    public abstract class FireAndForgetRegistrationOperation : IRegistrationOperation
    {
        public abstract Request Start();
        
        public RegistrationOperationHandleResponse HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
        {
            return new RegistrationOperationHandleResponse(false, true);
        }
    }
}
