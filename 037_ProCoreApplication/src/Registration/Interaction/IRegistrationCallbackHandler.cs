/*
 * Handles a registration callback, may send follow-up requests through the given sender, and
 * returns a bool.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
namespace Pro.CoreApplication.Registration.Interaction
{
    public interface IRegistrationCallbackHandler
    {
        bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender);
    }
}
