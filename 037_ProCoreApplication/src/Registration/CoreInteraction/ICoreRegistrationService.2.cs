/*
 * Sends a proto registration Request; nothing is returned to the caller.
 */
using Pro.SerializationInterop.RVProtoData.Registration;

namespace Pro.CoreApplication.Registration.CoreInteraction;

public interface ICoreRegistrationService
{
    void Send(Request request);
}
