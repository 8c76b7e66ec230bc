/*
 * Sends a registration Request and returns a bool outcome.
 */
using Pro.SerializationInterop.RVProtoData.Registration;

namespace Pro.CoreApplication.Registration.Interaction;

public interface IRegistrationRequestSender
{
    bool Send(Request request);
}
