/*
 * Creates a registration session whose callbacks go to the given receiver.
 */
namespace CoreRegistrationClient
{
	public interface IRegistrationInteractorFactory
	{
		IRegistrationInteractor Create(IRegistrationInteractorCallbackReceiver receiver);
	}
}
