/*
 * Sends a registration request and returns a boolean result.
 */
using Pro.SerializationInterop.RVProtoData.Registration;

namespace Pro.Registration.Interaction;

public interface IRegistrationRequestSender
{
    bool Send(Request request);
}
