namespace CoreRegistrationClient
{
	public class RegistrationInteractorFactory : IRegistrationInteractorFactory
	{
		public IRegistrationInteractor Create(IRegistrationInteractorCallbackReceiver receiver) => new RegistrationInteractor(receiver);
	}
}
