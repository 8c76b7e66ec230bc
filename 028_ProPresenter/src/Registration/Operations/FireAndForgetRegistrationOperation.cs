/*
 * Base for registration operations whose subclasses build a request in Start, while every callback
 * gets the same fixed response without its arguments being read.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations;

public abstract class FireAndForgetRegistrationOperation : IRegistrationOperation
{
    public abstract Request Start();

    public RegistrationOperationHandleResponse HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        return new(false, true);
    }
}
