/*
 * Contract for starting a registration client and sending it one Request.
 */
using Pro.SerializationInterop.RVProtoData.Registration;

namespace CoreRegistrationClient
{
	public interface IRegistrationClient
	{
		void Start();
		bool ExecuteCommand(Request request);
	}
}
