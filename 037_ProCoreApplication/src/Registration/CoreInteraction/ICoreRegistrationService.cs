/*
 * One-way: Send passes a registration Request on and returns nothing.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
namespace Pro.CoreApplication.Registration.CoreInteraction
{
    public interface ICoreRegistrationService
    {
        void Send(Request request);
    }
}
