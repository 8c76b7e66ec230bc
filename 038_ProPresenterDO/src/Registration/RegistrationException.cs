/*
 * Signals a failed registration operation, putting the given status into the exception message.
 */
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration
{
    public class RegistrationException : Exception
    {
        public RegistrationException(Status status)
            : base($"Registration operation failed because of status:{status}")
        {
        }
    }
}
