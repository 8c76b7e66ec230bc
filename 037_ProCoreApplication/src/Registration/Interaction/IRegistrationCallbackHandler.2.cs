/*
 * Handles a registration Callback, receives a request sender for follow-up requests, and returns a
 * bool.
 */
#pragma warning restore CS8632

using Pro.SerializationInterop.RVProtoData.Registration;

namespace Pro.CoreApplication.Registration.Interaction;

public interface IRegistrationCallbackHandler
{
    bool HandleResponse(Callback responseCallback,
        IRegistrationRequestSender requestSender);
}
