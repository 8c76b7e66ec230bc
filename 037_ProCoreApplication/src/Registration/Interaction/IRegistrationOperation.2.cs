/*
 * Start builds a Request. HandleResponse takes a Callback and a sender for further requests, and
 * returns a RegistrationOperationHandleResponse.
 */
#pragma warning restore CS8632

using Pro.SerializationInterop.RVProtoData.Registration;

namespace Pro.CoreApplication.Registration.Interaction;

public interface IRegistrationOperation
{
    Request Start();
    RegistrationOperationHandleResponse HandleResponse(
        Callback responseCallback,
        IRegistrationRequestSender requestSender);
}
