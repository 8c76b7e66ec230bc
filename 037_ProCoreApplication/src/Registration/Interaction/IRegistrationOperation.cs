/*
 * One registration exchange: Start builds the first Request, then HandleResponse takes callbacks
 * and can send further requests through the sender.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
namespace Pro.CoreApplication.Registration.Interaction
{
    public interface IRegistrationOperation
    {
        Request Start();
        RegistrationOperationHandleResponse HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender);
    }
}
