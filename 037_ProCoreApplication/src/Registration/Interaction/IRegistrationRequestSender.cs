/*
 * Sends one registration Request and returns a bool result.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
namespace Pro.CoreApplication.Registration.Interaction
{
    public interface IRegistrationRequestSender
    {
        bool Send(Request request);
    }
}
