/*
 * Exception for a failed registration operation, with the failing status written into its message
 * text.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
using System;

namespace ProPresenter.DO.Registration.Operations
{
    public class RegistrationException : Exception
    {
        public RegistrationException(Status status) : base($"Registration operation failed because of status:{status}")
        {
            
        }
    }
}
